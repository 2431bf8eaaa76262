/*
 * Describes one declaration report type, chosen by the TableName passed to the constructor. It
 * records which report columns hold the worker code, name, ID, period dates and tax amounts, and
 * how those columns map onto other tables. The constructor does nearly all the work in one switch,
 * filling string fields, flags and up to four maps, and most properties then only read them back.
 * GetSDXM_DM and GetTableFullName switch on the same table name. StartDate and EndDate combine the
 * declaration year and month from GlobalInfo with the annual test to give the reporting period.
 * Some map entries depend on GlobalInfo values read during construction, so an instance reflects
 * the settings at the moment it was built.
 */
using System;
using System.Collections;

namespace PeldaLin.GARVODOR.PTService
{
	/// <summary>
	/// TableInfo 的摘要说明。
	/// </summary>
	public class TableInfo
	{
		/// <summary>
		/// 预报表类型，该属性
		/// 是一个枚举类型；
		/// </summary>
		private TableName m_TableName;
        /// <summary>
        /// Each column-name field starts as an empty string. A table whose case does not assign a
        /// field therefore reports an empty column name rather than null.
        /// </summary>
        private string m_ColNameWorkCode = "";//报表工号
		private string m_ColNameName ="";//姓名所在的列名
        private string m_ColNameNSRId = "";//纳税人识别号所在列名
		/// <summary>
		/// Only T05002 (F05002040) and T05005 (F05005050) give this a column. Every other report
		/// case sets it, or leaves it, as an empty string.
		/// </summary>
		private string m_ColNameNationality = "";//国籍所在列名
		private string m_ColNameIDType ="";//身份证类型所在列名
		private string m_ColNameIDCode = "";//身份证号所在列名
        private string m_ColNameStartDate = "";//所属期起所在列名
		private string m_ColNameEndDate="";//所属期止所在列名
		/// <summary>
		/// T05001, T05003, T05014 and T05015 leave this empty. T05012 and T05013 set it to the bare
		/// name YSBSE, and the remaining report tables set it to one of their own columns.
		/// </summary>
		private string m_ColNameYSBSE ="";//预算申报金额列名
		/// <summary>
		/// This is set by the same cases as m_ColNameYSBSE. Where both are report columns they are
		/// adjacent numbers, for example F05002905 and F05002906, or F05004926 and F05004927.
		/// </summary>
		private string m_ColNameYBTSE ="";//一般退税金额列名
		/// <summary>
		/// Among the report tables only T05003 leaves this empty. Every other report case points it
		/// at one of its own columns, such as F05001007 or F05013050.
		/// </summary>
		private string m_ColNameGZXM = "";
		/// <summary>
		/// In T05002, T05003, T05004, T05005, T05009, T05010, T05013 and T05014 this is the same
		/// column the KJB map takes SRE from. In T05006, T05007, T05008 and T05012 SRE comes from a
		/// different column.
		/// </summary>
		private string m_ColNameAotu = "";
        /// <summary>
        /// T05003, T05005, T05013, T05014 and T05015 never assign this, so ColNameFYKCBZ is empty
        /// for them. For T05001 the same column F05001016 is also the FYKCBZ source in the KJB map.
        /// </summary>
        private string m_ColNameFYKCBZ = "";
        /// <summary>
        /// 报表的所得项目代码
        /// </summary>
        private string m_SDXM_DM ="";
        /// <summary>
        /// 报表的所得明细类型代码；注意
        /// 该代码可能是一个通用的值；
        /// </summary>
        private string m_SDMX_DM = "";
        /// <summary>
        /// This is true for T05004, T05006, T05007 and T05008, the tables whose case fills
        /// m_RelateFields with a long column-by-column pairing against T05001.
        /// </summary>
        private bool m_IsRelateTable = false;
        /// <summary>
        /// This is true only for T05007 and T05015. StartDate and EndDate read it, through
        /// IsYearOnce, when they choose a whole-year period.
        /// </summary>
        private bool m_IsYearOnce = false;//是否是年度报表 全年一次性报表：调资补发,一次性补偿
        /// <summary>
        /// Every T050xx case sets this to true, while the two GARVODOR cases and the default leave
        /// it false. It therefore always matches m_BaseDataTable.
        /// </summary>
        private bool m_IsDeclaration = false;//是否是预申报报表
        /// <summary>
        /// In every report-table case this holds the same column that m_RelateKJBFields takes YNSE
        /// from. For example, F05001022 for T05001 and F05015230 for T05015.
        /// </summary>
        private string m_ColYNSE = "";
        private Flag i_Flag =Flag.IsChinese;

		/// <summary>
		/// The maps used in the switch are created by field initializers. Those run before this
		/// body even though the fields are declared further down, so the maps are never null here
		/// and start empty.
		/// </summary>
		public TableInfo(TableName tn)
		{
			m_TableName = tn;
            // Every table, including ones without a case, reports NSRID as its taxpayer-id column.
            m_ColNameNSRId = "NSRID";
			// Each case fills the column names and up to four maps. m_RelateKJBFields maps KJB
			// target field to source column or expression. m_RelateFields maps this table's column
			// to the matching T05001 column. m_RelateImportFields maps an import label to a
			// column. m_ValidateFields maps a column to its label.
			switch(tn)
			{
				// T05001 is the table that the other tables' m_RelateFields values point at. Its
				// own case adds no m_RelateFields entries, and its KJB map has no SRE, YSBSE or
				// YBTSE key.
				case TableName.T05001:				 
					this.m_IsRelateTable=false;
					this.m_BaseDataTable=true;
					this.m_IsDeclaration=true;
                    // The worker code, name, ID type and ID code columns here are F05001001 to
                    // F05001004. These are also the targets that the relate tables pair their own
                    // identity columns with in m_RelateFields.
                    this.m_ColNameWorkCode = "F05001001";
					this.m_ColNameName = "F05001002";
					this.m_ColNameIDType ="F05001003";
					// Setting an empty nationality explicitly has the same effect as keeping the
					// initial value.
					this.m_ColNameNationality ="";
					this.m_ColNameIDCode = "F05001004";
					this.m_ColNameStartDate = "F05001005";
					// The end date column is F05001006, the same column the KJB map takes SDJZRQ
					// from.
					this.m_ColNameEndDate = "F05001006";
					// ColYNSE returns this column unless a caller replaces it through the setter.
					// The KJB YNSE entry keeps F05001022 either way.
					this.m_ColYNSE = "F05001022";
					// The same column is the target of the 工资表内应发 import label further down.
					this.m_ColNameAotu = "F05001008";
					this.m_ColNameGZXM = "F05001007";
					this.m_ColNameFYKCBZ = "F05001016";
                    // GetSDXM_DM reads m_TableName, so it must run after m_TableName is set at the
                    // top of the constructor. T05003 never calls it and keeps the empty initial
                    // value, and T05003's mapping case also returns "".
                    this.m_SDMX_DM = GetSDXM_DM();
					this.m_IsYearOnce=false;
					this.m_ColNameSJYNSE = "F05001026";
					#region 往关联科技部表里插入有关系的字段;
					// Each map is cleared before it is filled, so adding entries for another table
					// elsewhere cannot leave stale keys here. m_RelateKJBFields is public, so
					// other code can still change it after construction.
					this.m_RelateKJBFields.Clear();
					// Hashtable.Add throws ArgumentException when the key is already present. Each
					// KJB key can therefore appear only once per case, and a repeated key would
					// stop the constructor with an exception.
					this.m_RelateKJBFields.Add("Xm","F05001002");//这个字段有可能为空；
					// In every case the Xm, SFZZLX and SFZZHM sources equal ColNameName,
					// ColNameIDType and ColNameIDCode, and SDQSRQ and SDJZRQ equal the start and
					// end date columns. A change to one of those columns has to be made in both
					// places.
					this.m_RelateKJBFields.Add("SFZZLX","F05001003");
					this.m_RelateKJBFields.Add("SFZZHM","F05001004");
					// The source "SDXM_DM" and the source "cTaxRegCode" below are names, not
					// report F-columns. The code that builds the insert must supply them.
					this.m_RelateKJBFields.Add("GS_ZSPM_DM","SDXM_DM");
					this.m_RelateKJBFields.Add("SDQSRQ","F05001005");
					this.m_RelateKJBFields.Add("SDJZRQ","F05001006");
					this.m_RelateKJBFields.Add("YNSSDE","F05001019");
					this.m_RelateKJBFields.Add("SSKCS","F05001021");
                    this.m_RelateKJBFields.Add("YNSE", "F05001022");
                    this.m_RelateKJBFields.Add("JMSE", "F05001025");
                    this.m_RelateKJBFields.Add("YJSE", "F05001023");
                    this.m_RelateKJBFields.Add("SJYNSE", "F05001026");
                     this.m_RelateKJBFields.Add("SL","F05001020");
					// In these pairs the KJB field and its source share one name, and none of them
					// is an F-column of the report.
					this.m_RelateKJBFields.Add("NSRID","NSRID");
					this.m_RelateKJBFields.Add("NSRDZDAH","cTaxRegCode");
					this.m_RelateKJBFields.Add("cYear","cYear");
					this.m_RelateKJBFields.Add("cPeriod","cPeriod");
					this.m_RelateKJBFields.Add("zjlx_dm","zjlx_dm");
					this.m_RelateKJBFields.Add("SRMXcid","cId");
					this.m_RelateKJBFields.Add("PCLSH","PCLSH");
					this.m_RelateKJBFields.Add("YXBZ","YXBZ");
					this.m_RelateKJBFields.Add("GJ_DM","GJ_DM");//老格式没有这个字段,新格式要加上

                    // The keys from CZYKE to SJJZE appear only in this case's KJB map. The one
                    // exception is CZYKE, which T05012 also maps.
                    this.m_RelateKJBFields.Add("CZYKE", "F05001024");
                    this.m_RelateKJBFields.Add("JBYangLaoBXJ", "F05001009");
                    this.m_RelateKJBFields.Add("JBYiLiaoBXJ", "F05001010");
                    this.m_RelateKJBFields.Add("SYBXJ", "F05001011");
                    this.m_RelateKJBFields.Add("ZFGJJ", "F05001012");
                    this.m_RelateKJBFields.Add("QTMSSD", "F05001013");
                    this.m_RelateKJBFields.Add("MSXMHJ", "F05001014");
                    this.m_RelateKJBFields.Add("BZSSD", "F05001015");
                    this.m_RelateKJBFields.Add("FYKCBZ", "F05001016");
                    this.m_RelateKJBFields.Add("ZYKCJZE", "F05001018");
                    this.m_RelateKJBFields.Add("SJJZE", "F05001017");
					#endregion
					#region 往YYB_GZXJMX_QCB里插入有关系的字段；
					// The labels 基本养老保险金 to 住房公积金 recur in T05007, T05009, T05010 and T05012, each
					// time pointing at that table's own column.
					this.m_RelateImportFields.Clear();
					this.m_RelateImportFields.Add("工资表内应发","F05001008");
					this.m_RelateImportFields.Add("基本养老保险金","F05001009");
					this.m_RelateImportFields.Add("基本医疗保险金","F05001010");
					this.m_RelateImportFields.Add("失业保险金","F05001011");
					this.m_RelateImportFields.Add("住房公积金","F05001012");
					this.m_RelateImportFields.Add("其他免税所得","F05001013");
					this.m_RelateImportFields.Add("费用扣除标准","F05001016");
					this.m_RelateImportFields.Add("其他不征税所得","F05001015");
                    //生成的SQLStr中与工资薪金表中的字段不同名的字段必须是F打头的
                    if (GlobalInfo.SysInfo.CurrentKJYWRLX_DM == "20" ||
                        GlobalInfo.SysInfo.CurrentKJYWRLX_DM == "30" ||
                        GlobalInfo.SysInfo.CurrentKJYWRLX_DM == "60")
                    {
                        // The entry depends on CurrentKJYWRLX_DM as it is during construction. A
                        // later change to that setting leaves an existing instance's import map
                        // unchanged.
                        this.m_RelateImportFields.Add("财政已扣额", "F05001024");
                    }
					// 减免税额 points at F05001025, the same column the KJB map takes JMSE from.
					this.m_RelateImportFields.Add("减免税额","F05001025");
			
					#endregion
					break;
				// For T05002 the KJB map takes YSBSE and YBTSE from the bare names. Its own
				// ColNameYSBSE and ColNameYBTSE, however, are the report columns F05002905 and
				// F05002906.
				case TableName.T05002:
					// This goes through the iFlag setter. Tables whose case does not set it keep
					// the default Flag.IsChinese.
					iFlag=Flag.IsForeign;
					this.m_IsRelateTable=false;
					this.m_BaseDataTable=true;
					this.m_IsDeclaration=true;
                    this.m_ColNameWorkCode = "F05002010";
					this.m_ColNameName = "F05002020";
					this.m_ColNameIDType ="F05002031";
					this.m_ColNameIDCode ="F05002032";
					this.m_ColNameNationality = "F05002040";
					this.m_ColNameStartDate = "F05002070";
					this.m_ColNameEndDate = "F05002080";
					this.m_ColYNSE = "F05002170";
					this.m_ColNameYSBSE = "F05002905";
					this.m_ColNameYBTSE = "F05002906";
					this.m_ColNameAotu = "F05002090";
					this.m_ColNameGZXM = "F05002060";
                    // For T05002, GetSDXM_DM returns "0106", so SDMX_DM reports "0106".
                    this.m_SDMX_DM = GetSDXM_DM();
					this.m_ColNameFYKCBZ = "F05002110";
					this.m_IsYearOnce=false;
					this.m_ColNameSJYNSE = "F05002190";
					#region 往关联科技部表里插入有关系的字段;
					this.m_RelateKJBFields.Clear();
					this.m_RelateKJBFields.Add("Xm","F05002020");//这个字段有可能为空；
						this.m_RelateKJBFields.Add("SFZZLX","F05002031");
						this.m_RelateKJBFields.Add("SFZZHM","F05002032");
						this.m_RelateKJBFields.Add("GS_ZSPM_DM","SDXM_DM");
						this.m_RelateKJBFields.Add("SDQSRQ","F05002070");
						this.m_RelateKJBFields.Add("SDJZRQ","F05002080");
						this.m_RelateKJBFields.Add("SRE","F05002090");
						this.m_RelateKJBFields.Add("YNSSDE","F05002140");
						this.m_RelateKJBFields.Add("SL","F05002150");
						this.m_RelateKJBFields.Add("SSKCS","F05002160");
                        this.m_RelateKJBFields.Add("YNSE", "F05002170");
						this.m_RelateKJBFields.Add("JMSE","F05002180");
						this.m_RelateKJBFields.Add("SJYNSE","F05002190");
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
                        this.m_RelateKJBFields.Add("GJ_DM", "GJ_DM");//老格式没有这个字段,新格式要加上
                    #endregion
                    #region 往YYB_GZXJMX_QCB里插入有关系的字段；
                    // T05002's import labels are the three donation amounts plus 减免税额. The T05001
                    // wage and insurance labels are not offered for this table.
                    this.m_RelateImportFields.Clear();//通过非营利性机构向境外的捐赠额
                    this.m_RelateImportFields.Add("通过非营利性机构/国家机关的公益性捐赠额", "F05002901");
                    this.m_RelateImportFields.Add("未通过非营利性机构/国家机关的公益性捐赠额", "F05002902");
                    this.m_RelateImportFields.Add("非公益性捐赠额", "F05002903");
                    // 减免税额 again points at the JMSE source column, here F05002180.
                    this.m_RelateImportFields.Add("减免税额", "F05002180");

                    #endregion
                    break;
				// Only this case maps GSXM_DM in the KJB map, and it takes that value from the
				// name SDXMMXLX_DM rather than from a report column.
				case TableName.T05003:
					iFlag=Flag.All;
					this.m_IsRelateTable=false;
					this.m_BaseDataTable=true;
					this.m_IsDeclaration=true;
                    // T05003 has no work-code column, so callers reading ColNameWorkCode get an
                    // empty string for it. It also has no GZXM or FYKCBZ column.
                    this.m_ColNameWorkCode = "";
					this.m_ColNameName = "F05003001";
					this.m_ColNameIDType ="F05003002";
					this.m_ColNameIDCode ="F05003003";
					this.m_ColNameStartDate = "F05003010";
					this.m_ColNameEndDate = "F05003011";
					this.m_ColNameAotu = "F05003012";
					this.m_ColNameNationality = "";
					this.m_ColYNSE = "F05003020";
					this.m_IsYearOnce=false;
					this.m_ColNameSJYNSE = "F05003022";
                    #region 往关联科技部表里插入有关系的字段
					this.m_RelateKJBFields.Clear();
					this.m_RelateKJBFields.Add("Xm","F05003001");//这个字段有可能为空；
						this.m_RelateKJBFields.Add("SFZZLX","F05003002");
						this.m_RelateKJBFields.Add("SFZZHM","F05003003");
						this.m_RelateKJBFields.Add("GS_ZSPM_DM","SDXM_DM");
						this.m_RelateKJBFields.Add("GSXM_DM","SDXMMXLX_DM");
						this.m_RelateKJBFields.Add("SDQSRQ","F05003010");
						this.m_RelateKJBFields.Add("SDJZRQ","F05003011");
						this.m_RelateKJBFields.Add("SRE","F05003012");
						this.m_RelateKJBFields.Add("YNSSDE","F05003017");
						this.m_RelateKJBFields.Add("SL","F05003018");
						this.m_RelateKJBFields.Add("SSKCS","F05003019");
						this.m_RelateKJBFields.Add("YNSE","F05003020");
						this.m_RelateKJBFields.Add("JMSE","F05003021");
						this.m_RelateKJBFields.Add("SJYNSE","F05003022");
						this.m_RelateKJBFields.Add("YSBSE","YSBSE");
						this.m_RelateKJBFields.Add("YBTSE","YBTSE");
						this.m_RelateKJBFields.Add("YJSE","F05003025");
						this.m_RelateKJBFields.Add("NSRID","NSRID");
						this.m_RelateKJBFields.Add("NSRDZDAH","cTaxRegCode");
						this.m_RelateKJBFields.Add("cYear","cYear");
						this.m_RelateKJBFields.Add("cPeriod","cPeriod");
						this.m_RelateKJBFields.Add("zjlx_dm","zjlx_dm");
						this.m_RelateKJBFields.Add("SRMXcid","cId");
						this.m_RelateKJBFields.Add("PCLSH","PCLSH");
						this.m_RelateKJBFields.Add("YXBZ","YXBZ");
						this.m_RelateKJBFields.Add("GJ_DM","GJ_DM");//老格式没有这个字段,新格式要加上;
						// T05003 clears the import map and adds nothing, so it has no import
						// labels.
						this.m_RelateImportFields.Clear();
					#endregion
					break;
				case TableName.T05004:
					this.m_IsRelateTable=true;
					this.m_BaseDataTable=true;
					this.m_IsDeclaration=true;
					// T05004's column numbers follow T05001's numbering, so its first
					// m_RelateFields pairs match suffix for suffix, such as F05004001 with
					// F05001001. T05006, T05007 and T05008 instead number their columns in steps
					// of ten.
					this.m_ColNameWorkCode = "F05004001";
					this.m_ColNameName = "F05004002";
					this.m_ColNameIDType ="F05004003";
					this.m_ColNameNationality= "";
					this.m_ColNameIDCode ="F05004004";
					this.m_ColNameStartDate = "F05004006";
					this.m_ColNameEndDate = "F05004007";
					this.m_ColNameYSBSE = "F05004926";
					this.m_ColNameYBTSE = "F05004927";
					this.m_ColYNSE = "F05004922";
					this.m_ColNameAotu = "F05004918";
					this.m_ColNameGZXM = "F05004005";
                    this.m_ColNameFYKCBZ = "F05004026";
                    this.m_SDMX_DM = GetSDXM_DM();
					this.m_IsYearOnce=false;
					this.m_ColNameSJYNSE = "F05004044";
                    #region 往关联YYB_WGJMJSRMX_BF表里插入的业务字段
                    // The keys on the left are this table's columns. The values are the matching
                    // T05001 columns, and the pairs are used to carry values across between the
                    // two tables.
                    this.m_RelateFields.Clear();
                    // The keys are this table's columns, so each T05004 column can be paired only
                    // once. Nothing in the Hashtable stops two keys from pointing at the same
                    // T05001 column.
                    this.m_RelateFields.Add("F05004001","F05001001");
                    this.m_RelateFields.Add("F05004002","F05001002");
                    this.m_RelateFields.Add("F05004003","F05001003");
                    this.m_RelateFields.Add("F05004004","F05001004");
                    this.m_RelateFields.Add("F05004005","F05001005");
                    this.m_RelateFields.Add("F05004006","F05001006");
                    this.m_RelateFields.Add("F05004007","F05001007");
                    this.m_RelateFields.Add("F05004901","F05001901");
                    this.m_RelateFields.Add("F05004902","F05001902");
                    this.m_RelateFields.Add("F05004903","F05001903");
                    this.m_RelateFields.Add("F05004904","F05001904");
                    this.m_RelateFields.Add("F05004905","F05001905");
                    this.m_RelateFields.Add("F05004906","F05001906");
                    this.m_RelateFields.Add("F05004907","F05001907");
                    this.m_RelateFields.Add("F05004923","F05001923");
                    this.m_RelateFields.Add("F05004015","F05001015");
                    this.m_RelateFields.Add("F05004016","F05001016");
                    this.m_RelateFields.Add("F05004017","F05001017");
                    this.m_RelateFields.Add("F05004018","F05001018");
                    this.m_RelateFields.Add("F05004019","F05001019");
                    this.m_RelateFields.Add("F05004020","F05001020");
                    this.m_RelateFields.Add("F05004908","F05001908");
                    this.m_RelateFields.Add("F05004909","F05001909");
                    this.m_RelateFields.Add("F05004910","F05001910");
                    this.m_RelateFields.Add("F05004924","F05001924");
                    this.m_RelateFields.Add("F05004911","F05001911");
                    this.m_RelateFields.Add("F05004912","F05001912");
                    this.m_RelateFields.Add("F05004026","F05001026");
                    this.m_RelateFields.Add("F05004913","F05001913");
                    this.m_RelateFields.Add("F05004914","F05001914");
                    this.m_RelateFields.Add("F05004915","F05001915");
                    this.m_RelateFields.Add("F05004916","F05001916");
                    this.m_RelateFields.Add("F05004925","F05001925");
                    this.m_RelateFields.Add("F05004030","F05001030");
                    this.m_RelateFields.Add("F05004040","F05001040");
                    this.m_RelateFields.Add("F05004041","F05001041");
                    this.m_RelateFields.Add("F05004042","F05001042");
                    this.m_RelateFields.Add("F05004917","F05001917");//税收减免金额
                    this.m_RelateFields.Add("F05004043","F05001043");
					#endregion
					#region 往科技部字表里插入有关系的字段；
					this.m_RelateKJBFields.Clear();
					this.m_RelateKJBFields.Add("Xm","F05004002");//这个字段有可能为空；
						this.m_RelateKJBFields.Add("SFZZLX","F05004003");
						this.m_RelateKJBFields.Add("SFZZHM","F05004004");
						this.m_RelateKJBFields.Add("GS_ZSPM_DM","SDXM_DM");
						this.m_RelateKJBFields.Add("SDQSRQ","F05004006");
						this.m_RelateKJBFields.Add("SDJZRQ","F05004007");
						this.m_RelateKJBFields.Add("SRE","F05004918");
						this.m_RelateKJBFields.Add("YNSSDE","F05004919");
						this.m_RelateKJBFields.Add("SSKCS","F05004921");
						this.m_RelateKJBFields.Add("YNSE","F05004922");
                        // JMSE comes from F05004043, which m_RelateFields also pairs with
                        // F05001043.
                        this.m_RelateKJBFields.Add("JMSE","F05004043");
						// SJYNSE takes F05004044, the same column as m_ColNameSJYNSE.
						this.m_RelateKJBFields.Add("SJYNSE","F05004044");
						this.m_RelateKJBFields.Add("SL","F05004920");//添加税率;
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
						this.m_RelateKJBFields.Add("GJ_DM","GJ_DM");//老格式没有这个字段,新格式要加上
					#endregion
					#region 往YYB_GZXJMX_QCB表里插入的导入字段		
						this.m_RelateImportFields.Clear();//全年一次性奖金额
						// The only import label, 全年一次性奖金额, points at F05004918. That column is
						// also the Aotu column and the KJB SRE source.
						this.m_RelateImportFields.Add("全年一次性奖金额","F05004918");
						// The break sits inside a #region block. Regions are editor markers only,
						// so the #endregion after the break has no effect on control flow, here or
						// in the later cases built the same way.
						break;
						#endregion
				case TableName.T05005:
					// T05005 assigns m_IsYearOnce before the column names, unlike most cases. The
					// order of these assignments does not matter because none of them reads
					// another field.
					iFlag=Flag.IsForeign;
					this.m_IsRelateTable=false;
					this.m_BaseDataTable=true;
					this.m_IsYearOnce=false;
					this.m_IsDeclaration=true;
                    this.m_ColNameWorkCode = "F05005010";
					this.m_ColNameName = "F05005020";
					this.m_ColNameIDType ="F05005030";
					this.m_ColNameIDCode ="F05005040";
					this.m_ColNameStartDate = "F05005070";
					this.m_ColNameEndDate = "F05005080";
					this.m_ColNameNationality = "F05005050";
					this.m_ColNameYSBSE = "F05005901";
					this.m_ColNameYBTSE = "F05005902";
					this.m_ColNameAotu = "F05005100";
					this.m_ColNameGZXM = "F05005060";
                    this.m_SDMX_DM = GetSDXM_DM();
					// YNSE and SJYNSE both use F05005140 here, so ColYNSE and ColNameSJYNSE return
					// the same column. The same holds for T05009, T05013 and T05014, while every
					// other report table uses two different columns.
					this.m_ColYNSE = "F05005140";
                    #region 往关联科技部表里插入有关系的字段
					this.m_ColNameSJYNSE = "F05005140";

					this.m_RelateKJBFields.Clear();
					this.m_RelateKJBFields.Add("Xm","F05005020");//这个字段有可能为空；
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
						this.m_RelateKJBFields.Add("SJYNSE","F05005140");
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
						this.m_RelateKJBFields.Add("GJ_DM","GJ_DM");//老格式没有这个字段,新格式要加上;
                    #endregion
                    #region 往YYB_GZXJMX_QCB表中插入有用的字段
                    this.m_RelateImportFields.Clear();
                    this.m_RelateImportFields.Add("当月境内工作天数","F05005090");
                    this.m_RelateImportFields.Add("当月取得数月奖金额","F05005100");
                    #endregion
                    #region tianjia
                    // m_ValidateFields is not cleared in any case, and its entries are only added
                    // in this constructor. Each instance therefore holds only the fields of its
                    // own table.
                    this.m_ValidateFields.Add("F05005090", "当月境内工作天数");
                    #endregion
					break;
				case TableName.T05006:
					this.m_IsRelateTable=true;
					this.m_BaseDataTable=true;
					this.m_IsDeclaration=true;
                    this.m_ColNameWorkCode = "F05006010";
					this.m_ColNameName = "F05006020";
					this.m_ColNameIDType ="F05006030";
					this.m_ColNameIDCode ="F05006040";
					this.m_ColNameStartDate = "F05006060";
					this.m_ColNameEndDate = "F05006070";
					// This value is overwritten three lines later by F05006170, which is the value
					// that remains.
					this.m_ColNameAotu = "F05005100";
					this.m_ColNameYSBSE = "F05006918";
					this.m_ColNameYBTSE = "F05006919";
					this.m_ColNameAotu = "F05006170";
					this.m_ColNameGZXM = "F05006050";
                    // For T05006, GetSDXM_DM returns "0108".
                    this.m_SDMX_DM = GetSDXM_DM();
					this.m_ColNameNationality= "";
					this.m_ColYNSE = "F05006230";
					this.m_ColNameFYKCBZ = "F05006160";
					this.m_IsYearOnce=false;
					this.m_ColNameSJYNSE = "F05006260";
                    #region 往YYB_WGJMJSRMX_BF里插入有用的字段
                    this.m_RelateFields.Clear();
                    this.m_RelateFields.Add("F05006010","F05001001");
                    this.m_RelateFields.Add("F05006020","F05001002");
                    this.m_RelateFields.Add("F05006030","F05001003");
                    this.m_RelateFields.Add("F05006040","F05001004");
                    this.m_RelateFields.Add("F05006050","F05001005");
                    this.m_RelateFields.Add("F05006060","F05001006");
                    this.m_RelateFields.Add("F05006070","F05001007");
                    this.m_RelateFields.Add("F05006901","F05001901");
                    this.m_RelateFields.Add("F05006902","F05001902");
                    this.m_RelateFields.Add("F05006903","F05001903");
                    this.m_RelateFields.Add("F05006904","F05001904");
                    this.m_RelateFields.Add("F05006905","F05001905");
                    this.m_RelateFields.Add("F05006906","F05001906");
                    this.m_RelateFields.Add("F05006907","F05001907");
                    this.m_RelateFields.Add("F05006923","F05001923");
                    // From here the key and target suffixes stop matching, as F05006090 pairs with
                    // F05001015. A renumbering on either side must be checked pair by pair rather
                    // than by suffix.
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
                    this.m_RelateFields.Add("F05006920","F05001925");
                    this.m_RelateFields.Add("F05006913","F05001913");
                    this.m_RelateFields.Add("F05006160","F05001026");
                    // In T05006, T05007 and T05008, the column paired with F05001044 is the same
                    // column the KJB map takes YJSE from. Here that column is F05006250.
                    this.m_RelateFields.Add("F05006250","F05001044");
                    this.m_RelateFields.Add("F05006924","F05001924");
                    #endregion
					#region 往科技部字表里插入有关系的字段；
					this.m_RelateKJBFields.Clear();
					this.m_RelateKJBFields.Add("Xm","F05006020");//这个字段有可能为空；
						this.m_RelateKJBFields.Add("SFZZLX","F05006030");
						this.m_RelateKJBFields.Add("SFZZHM","F05006040");
						this.m_RelateKJBFields.Add("GS_ZSPM_DM","SDXM_DM");
						this.m_RelateKJBFields.Add("SDQSRQ","F05006060");
						this.m_RelateKJBFields.Add("SDJZRQ","F05006070");
						// SRE comes from F05006180, not from the Aotu column F05006170. F05006170
						// is the column the single import label 所属月份的补发额 points at.
						this.m_RelateKJBFields.Add("SRE","F05006180");
						this.m_RelateKJBFields.Add("YNSSDE","F05006200");
						this.m_RelateKJBFields.Add("SL","F05006210");
						this.m_RelateKJBFields.Add("SSKCS","F05006220");
						this.m_RelateKJBFields.Add("YNSE","F05006230");
						this.m_RelateKJBFields.Add("JMSE","F05006240");
						this.m_RelateKJBFields.Add("YJSE","F05006250");
						this.m_RelateKJBFields.Add("SJYNSE","F05006260");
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
						this.m_RelateKJBFields.Add("GJ_DM","GJ_DM");//老格式没有这个字段,新格式要加上
					#endregion
					#region 往YYB_GZXJMX_QCB里InSQL中
						this.m_RelateImportFields.Clear();
						this.m_RelateImportFields.Add("所属月份的补发额","F05006170");		
						break;
						#endregion
				case TableName.T05007:
					// T05007 is the only table that is both a relate table and annual. Its
					// StartDate and EndDate therefore span a calendar year.
					this.m_IsRelateTable=true;
					this.m_BaseDataTable=true;
					this.m_IsDeclaration=true;
                    this.m_ColNameWorkCode = "F05007010";
					this.m_ColNameName = "F05007020";
					this.m_ColNameIDType ="F05007030";
					this.m_ColNameIDCode ="F05007040";
					this.m_ColNameStartDate = "F05007060";
					this.m_ColNameEndDate = "F05007070";
					this.m_ColNameYSBSE = "F05007926";
					this.m_ColNameYBTSE = "F05007927";
					this.m_ColNameAotu = "F05007180";
					this.m_ColNameGZXM = "F05007050";
					this.m_ColNameFYKCBZ = "F05007160";
                    this.m_SDMX_DM = GetSDXM_DM();
					this.m_ColNameNationality= "";
					this.m_ColYNSE = "F05007210";
					this.m_IsYearOnce=true;
					this.m_ColNameSJYNSE = "F05007240";
                    #region 往关联YYB_WGJMJSRMX_BF表里插入的业务字段
                    // Unlike T05004, T05006 and T05008, this pairing has no entries for the start
                    // and end date columns F05007060 and F05007070.
                    this.m_RelateFields.Clear();
                    this.m_RelateFields.Add("F05007010","F05001001");
                    this.m_RelateFields.Add("F05007020","F05001002");
                    this.m_RelateFields.Add("F05007030","F05001003");
                    this.m_RelateFields.Add("F05007040","F05001004");
                    this.m_RelateFields.Add("F05007050","F05001005");
                    this.m_RelateFields.Add("F05007901","F05001901");
                    this.m_RelateFields.Add("F05007902","F05001902");
                    this.m_RelateFields.Add("F05007903","F05001903");
                    this.m_RelateFields.Add("F05007904","F05001904");
                    this.m_RelateFields.Add("F05007905","F05001905");
                    this.m_RelateFields.Add("F05007906","F05001906");
                    this.m_RelateFields.Add("F05007907","F05001907");
                    this.m_RelateFields.Add("F05007923","F05001923");
                    this.m_RelateFields.Add("F05007090","F05001015");
                    this.m_RelateFields.Add("F05007100","F05001016");
                    this.m_RelateFields.Add("F05007110","F05001017");
                    this.m_RelateFields.Add("F05007120","F05001018");
                    this.m_RelateFields.Add("F05007130","F05001019");
                    this.m_RelateFields.Add("F05007140","F05001020");
                    this.m_RelateFields.Add("F05007908","F05001908");
                    this.m_RelateFields.Add("F05007909","F05001909");
                    this.m_RelateFields.Add("F05007910","F05001910");
                    this.m_RelateFields.Add("F05007911","F05001911");
                    this.m_RelateFields.Add("F05007912","F05001912");
                    this.m_RelateFields.Add("F05007913","F05001913");
                    this.m_RelateFields.Add("F05007924","F05001924");
                    this.m_RelateFields.Add("F05007925","F05001925");
                    this.m_RelateFields.Add("F05007160","F05001026");
                    this.m_RelateFields.Add("F05007230","F05001044");  
                    #endregion
					#region 往科技部字表里插入有关系的字段；
					this.m_RelateKJBFields.Clear();
					this.m_RelateKJBFields.Add("Xm","F05007020");//这个字段有可能为空；
						this.m_RelateKJBFields.Add("SFZZLX","F05007030");
						this.m_RelateKJBFields.Add("SFZZHM","F05007040");
						this.m_RelateKJBFields.Add("GS_ZSPM_DM","SDXM_DM");
						this.m_RelateKJBFields.Add("SDQSRQ","F05007060");
						this.m_RelateKJBFields.Add("SDJZRQ","F05007070");
						// SRE is taken from F05007923, while the Aotu column F05007180 is the
						// YNSSDE source.
						this.m_RelateKJBFields.Add("SRE","F05007923");
						this.m_RelateKJBFields.Add("YNSSDE","F05007180");
						this.m_RelateKJBFields.Add("SL","F05007190");
						this.m_RelateKJBFields.Add("SSKCS","F05007200");
						this.m_RelateKJBFields.Add("YNSE","F05007210");
						this.m_RelateKJBFields.Add("JMSE","F05007220");
						this.m_RelateKJBFields.Add("YJSE","F05007230");
						this.m_RelateKJBFields.Add("SJYNSE","F05007240");
						this.m_RelateKJBFields.Add("YSBSE","YSBSE");
						this.m_RelateKJBFields.Add("YBTSE","YBTSE");
						this.m_RelateKJBFields.Add("GJ_DM","GJ_DM");
						this.m_RelateKJBFields.Add("NSRID","NSRID");
						this.m_RelateKJBFields.Add("NSRDZDAH","cTaxRegCode");
						this.m_RelateKJBFields.Add("cYear","cYear");
						this.m_RelateKJBFields.Add("cPeriod","cPeriod");
						this.m_RelateKJBFields.Add("zjlx_dm","zjlx_dm");
						this.m_RelateKJBFields.Add("SRMXcid","cId");
						this.m_RelateKJBFields.Add("PCLSH","PCLSH");
						this.m_RelateKJBFields.Add("YXBZ","YXBZ");
					#endregion
					#region 往YYB_GZXJMX_QCB里插入有关系的字段
						this.m_RelateImportFields.Clear();
						// The labels with the 年 prefix point at the F050079xx columns, which
						// m_RelateFields pairs with the matching F050019xx columns of T05001.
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
						// 已缴税额 points at F05007230, the YJSE source in the KJB map.
						this.m_RelateImportFields.Add("已缴税额","F05007230");									
						break;
						#endregion
				case TableName.T05008:
					this.m_IsRelateTable=true;
					this.m_BaseDataTable=true;
					this.m_IsDeclaration=true;
					this.m_ColNameWorkCode = "F05008010";
					this.m_ColNameName = "F05008020";
					this.m_ColNameIDType ="F05008030";
					this.m_ColNameIDCode ="F05008040";
					this.m_ColNameStartDate = "F05008060";
					this.m_ColNameEndDate = "F05008070";
					this.m_ColNameYSBSE = "F05008926";
					this.m_ColNameYBTSE = "F05008927";
					this.m_ColNameAotu = "F05008190";
					this.m_ColNameGZXM = "F05008050";
					this.m_ColNameFYKCBZ = "F05008160";
                    this.m_SDMX_DM = GetSDXM_DM();
					this.m_ColNameNationality= "";
					this.m_IsYearOnce=false;
					this.m_ColYNSE = "F05008240";
					this.m_ColNameSJYNSE = "F05008260";
                    #region 往关联YYB_WGJMJSRMX_BF表里插入的业务字段
                    this.m_RelateFields.Clear();
                    this.m_RelateFields.Add("F05008010","F05001001");
                    this.m_RelateFields.Add("F05008020","F05001002");
                    this.m_RelateFields.Add("F05008030","F05001003");
                    this.m_RelateFields.Add("F05008040","F05001004");
                    this.m_RelateFields.Add("F05008050","F05001005");
                    this.m_RelateFields.Add("F05008060","F05001006");
                    this.m_RelateFields.Add("F05008070","F05001007");
                    this.m_RelateFields.Add("F05008901","F05001901");
                    this.m_RelateFields.Add("F05008902","F05001902");
                    this.m_RelateFields.Add("F05008903","F05001903");
                    this.m_RelateFields.Add("F05008904","F05001904");
                    this.m_RelateFields.Add("F05008905","F05001905");
                    this.m_RelateFields.Add("F05008906","F05001906");
                    this.m_RelateFields.Add("F05008907","F05001907");
                    this.m_RelateFields.Add("F05008923","F05001923");
                    this.m_RelateFields.Add("F05008090","F05001015");
                    this.m_RelateFields.Add("F05008100","F05001016");
                    this.m_RelateFields.Add("F05008110","F05001017");
                    this.m_RelateFields.Add("F05008120","F05001018");
                    this.m_RelateFields.Add("F05008130","F05001019");
                    this.m_RelateFields.Add("F05008140","F05001020");
                    this.m_RelateFields.Add("F05008170","F05001030");
                    this.m_RelateFields.Add("F05008908","F05001908");
                    this.m_RelateFields.Add("F05008909","F05001909");
                    this.m_RelateFields.Add("F05008910","F05001910");
                    this.m_RelateFields.Add("F05008911","F05001911");
                    this.m_RelateFields.Add("F05008912","F05001912");
                    this.m_RelateFields.Add("F05008924","F05001924");
                    this.m_RelateFields.Add("F05008250","F05001044");
                    #endregion 
					#region 往科技部字表里插入有关系的字段；
					// T05008 maps no JMSE key in the KJB map, unlike T05004, T05006 and T05007.
					this.m_RelateKJBFields.Clear();
					this.m_RelateKJBFields.Add("Xm","F05008020");//这个字段有可能为空；
						this.m_RelateKJBFields.Add("SFZZLX","F05008030");
						this.m_RelateKJBFields.Add("SFZZHM","F05008040");
						this.m_RelateKJBFields.Add("GS_ZSPM_DM","SDXM_DM");
						this.m_RelateKJBFields.Add("SDQSRQ","F05008060");
						this.m_RelateKJBFields.Add("SDJZRQ","F05008070");
						// SRE comes from F05008180, the column behind the 内退一次性补偿收入 label. The
						// Aotu column F05008190 is instead the 分摊月份数 label and the validated
						// field.
						this.m_RelateKJBFields.Add("SRE","F05008180");
						this.m_RelateKJBFields.Add("YNSSDE","F05008210");
						this.m_RelateKJBFields.Add("SL","F05008220");
						this.m_RelateKJBFields.Add("SSKCS","F05008230");
						this.m_RelateKJBFields.Add("YNSE","F05008240");
						this.m_RelateKJBFields.Add("YJSE","F05008250");
						this.m_RelateKJBFields.Add("SJYNSE","F05008260");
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
					#endregion
					#region 往YYB_GZXJMX_QCB里插入有关系的字段
						this.m_RelateImportFields.Clear();
						this.m_RelateImportFields.Add("内退一次性补偿收入","F05008180");
						this.m_RelateImportFields.Add("分摊月份数","F05008190");
						this.m_ValidateFields.Add("F05008190", "分摊月份数");
						break;
						#endregion
                #region 解除劳动合同一次性补偿收入
				case TableName.T05009:
					this.m_IsRelateTable=false;
					this.m_BaseDataTable=true;
					this.m_IsDeclaration=true;
					this.m_ColNameWorkCode = "F05009010";
					this.m_ColNameName = "F05009020";
					this.m_ColNameIDType ="F05009030";
					this.m_ColNameIDCode ="F05009040";
					this.m_ColNameStartDate = "F05009060";
					this.m_ColNameEndDate = "F05009070";
					this.m_ColNameYSBSE = "F05009918";
					this.m_ColNameYBTSE = "F05009919";
					this.m_ColNameAotu = "F05009080";
					this.m_ColNameGZXM = "F05009050";
					this.m_SDMX_DM = GetSDXM_DM();
					this.m_ColNameNationality= "";
					this.m_ColYNSE = "F05009220";
					this.m_ColNameFYKCBZ = "F05009180";
					this.m_IsYearOnce=false;
					#region 往科技部字表里插入有关系的字段；
					this.m_ColNameSJYNSE = "F05009220";
					this.m_RelateKJBFields.Clear();
					this.m_RelateKJBFields.Add("Xm","F05009020");//这个字段有可能为空；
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
						this.m_RelateKJBFields.Add("SJYNSE","F05009220");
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
						this.m_RelateKJBFields.Add("GJ_DM","GJ_DM");//老格式没有这个字段,新格式要加上
					#endregion
					#region 往YYB_GZXJMX_QCB里插入有关系的字段
						this.m_RelateImportFields.Clear();
						this.m_RelateImportFields.Add("一次性补偿收入额","F05009080");
						// F05009090 is used only by this import label. F05009100 is also the key
						// of the validation entry added below.
						this.m_RelateImportFields.Add("免征额","F05009090");
						this.m_RelateImportFields.Add("实际工作年限数","F05009100");
						this.m_RelateImportFields.Add("基本养老保险金","F05009110");
						this.m_RelateImportFields.Add("基本医疗保险金","F05009120");
						this.m_RelateImportFields.Add("失业保险金","F05009130");
						this.m_RelateImportFields.Add("住房公积金","F05009140");
						this.m_RelateImportFields.Add("其他免税所得","F05009150");
						this.m_ValidateFields.Add("F05009100","实际工作年限数");
						break;
						#endregion
                #endregion
                    // T05010 shares the item code "0110" with T05015, but only T05015 sets
                    // m_IsYearOnce.
                    case TableName.T05010:
					this.m_IsRelateTable=false;
					this.m_BaseDataTable=true;
					this.m_IsDeclaration=true;
					this.m_ColNameWorkCode = "F05010010";
					this.m_ColNameName = "F05010020";
					this.m_ColNameIDType ="F05010030";
					this.m_ColNameIDCode ="F05010040";
					this.m_ColNameStartDate = "F05010060";
					this.m_ColNameEndDate = "F05010070";
					this.m_ColNameYSBSE = "F05010918";
					this.m_ColNameYBTSE = "F05010919";
					this.m_ColNameAotu = "F05010080";
					this.m_ColNameGZXM = "F05010050";
					this.m_ColNameFYKCBZ = "F05010170";
                    this.m_SDMX_DM = GetSDXM_DM();
					this.m_ColNameNationality= "";
					this.m_ColYNSE = "F05010230";
					this.m_IsYearOnce=false;
					this.m_ColNameSJYNSE = "F05010250";
					#region 往科技部字表里插入有关系的字段；
					this.m_RelateKJBFields.Clear();
					this.m_RelateKJBFields.Add("Xm","F05010020");//这个字段有可能为空；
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
						this.m_RelateKJBFields.Add("JMSE","F05010240");
						this.m_RelateKJBFields.Add("SJYNSE","F05010250");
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
						this.m_RelateKJBFields.Add("GJ_DM","GJ_DM");//老格式没有这个字段,新格式要加上

					#endregion
					#region 往YYB_GZXJMX_QCB里插入有关系的字段
						this.m_RelateImportFields.Clear();
						this.m_RelateImportFields.Add("承包费","F05010080");
						// 所属月份 points at F05010090, which is also the validated field. The 承包费
						// label uses the Aotu column F05010080, the same column as the SRE source.
						this.m_RelateImportFields.Add("所属月份","F05010090");
						this.m_RelateImportFields.Add("基本养老保险金","F05010100");
						this.m_RelateImportFields.Add("基本医疗保险金","F05010110");
						this.m_RelateImportFields.Add("失业保险金","F05010120");
						this.m_RelateImportFields.Add("住房公积金","F05010130");
						this.m_ValidateFields.Add("F05010090","所属月份");
						break;
						#endregion
				case TableName.T05012://补发欠发工资
					this.m_IsRelateTable=false;
					this.m_BaseDataTable=true;
					this.m_IsDeclaration=true;
					this.m_ColNameWorkCode = "F05012001";
					this.m_ColNameName = "F05012002";
					this.m_ColNameIDType ="F05012003";
					this.m_ColNameNationality= "";
					this.m_ColNameIDCode ="F05012004";
					this.m_ColNameStartDate = "F05012006";
					this.m_ColNameEndDate = "F05012007";
					// Here the YSBSE and YBTSE "columns" are the field names themselves rather
					// than F-columns of this report.
					this.m_ColNameYSBSE = "YSBSE";
					this.m_ColNameYBTSE = "YBTSE";
					this.m_ColYNSE = "F05012042";
					this.m_ColNameAotu = "F05012901";
					this.m_ColNameGZXM = "F05012005";
                    this.m_IsYearOnce = false;
                    this.m_ColNameSJYNSE = "F05012044";
                    this.m_ColNameFYKCBZ = "F05012026";
                    this.m_SDMX_DM = GetSDXM_DM();
					#region 往科技部字表里插入有关系的字段；
					// This case fills m_RelateFields only with the identity and date columns.
					// m_IsRelateTable is still false for it.
					this.m_RelateFields.Clear();
                    this.m_RelateFields.Add("F05012001","F05001001");
                    this.m_RelateFields.Add("F05012002","F05001002");
                    this.m_RelateFields.Add("F05012003","F05001003");
                    this.m_RelateFields.Add("F05012004","F05001004");
                    this.m_RelateFields.Add("F05012005","F05001005");
                    this.m_RelateFields.Add("F05012006","F05001006");
                    this.m_RelateFields.Add("F05012007","F05001007");
                    this.m_RelateKJBFields.Clear();
					this.m_RelateKJBFields.Add("Xm","F05012002");//这个字段有可能为空；
						this.m_RelateKJBFields.Add("SFZZLX","F05012003");
						this.m_RelateKJBFields.Add("SFZZHM","F05012004");
						this.m_RelateKJBFields.Add("GS_ZSPM_DM","SDXM_DM");
						this.m_RelateKJBFields.Add("SDQSRQ","F05012006");
						this.m_RelateKJBFields.Add("SDJZRQ","F05012007");
						// SRE comes from F05012923, while the Aotu column F05012901 is the target
						// of the 工资表内应发 label.
						this.m_RelateKJBFields.Add("SRE","F05012923");
						this.m_RelateKJBFields.Add("YNSSDE","F05012030");
						this.m_RelateKJBFields.Add("SSKCS","F05012041");
						this.m_RelateKJBFields.Add("YNSE","F05012042");
						this.m_RelateKJBFields.Add("JMSE","F05012043");
						this.m_RelateKJBFields.Add("SJYNSE","F05012044");
						this.m_RelateKJBFields.Add("SL","F05012040");//添加税率;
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
						this.m_RelateKJBFields.Add("GJ_DM","GJ_DM");//老格式没有这个字段,新格式要加上
                        this.m_RelateKJBFields.Add("CZYKE", "F05012917");

                        #endregion
                    #region 往YYB_GZXJMX_QCB表中插入有关联的字段
                        this.m_RelateImportFields.Clear();
					//引用关联字段代码中的业务碱地字段名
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
					this.m_RelateImportFields.Add("取暖费","F05012924");
					this.m_RelateImportFields.Add("其他不征税所得","F05012911");
					this.m_RelateImportFields.Add("其他扣除","F05012913");
					this.m_RelateImportFields.Add("通过非营利性机构/国家机关的公益性捐赠额","F05012914");
					this.m_RelateImportFields.Add("未通过非营利性机构/国家机关的公益性捐赠额","F05012915");
					this.m_RelateImportFields.Add("非公益性捐赠额","F05012916");
                    // The same condition as for T05001 decides whether the 财政已扣额 import label
                    // exists for this table. CZYKE is mapped to the KJB table above regardless of
                    // the condition.
                    if (GlobalInfo.SysInfo.CurrentKJYWRLX_DM == "20" ||
                        GlobalInfo.SysInfo.CurrentKJYWRLX_DM == "30" ||
                        GlobalInfo.SysInfo.CurrentKJYWRLX_DM == "60")
                    {
					this.m_RelateImportFields.Add("财政已扣额","F05012917");
                    }
					// 减免税额 points at F05012043, the JMSE source in the KJB map.
					this.m_RelateImportFields.Add("减免税额","F05012043");
					break;
					#endregion
				// T05013 never assigns m_IsYearOnce or m_ColNameFYKCBZ, so they keep false and an
				// empty string. Its import map is filled before its KJB map, which does not matter
				// because the two are separate tables.
				case TableName.T05013:
					this.m_IsRelateTable=false;
					this.m_BaseDataTable=true;
					this.m_IsDeclaration=true;
					this.m_ColNameWorkCode = "F05013010";
					this.m_ColNameName = "F05013020";
					this.m_ColNameIDType ="F05013030";
					this.m_ColNameNationality= "";
					this.m_ColNameIDCode ="F05013040";
					this.m_ColNameStartDate = "F05013060";
					this.m_ColNameEndDate = "F05013070";
					this.m_ColNameYSBSE = "YSBSE";
					this.m_ColNameYBTSE = "YBTSE";
					this.m_ColYNSE = "F05013130";
					this.m_ColNameAotu = "F05013080";
					this.m_ColNameGZXM = "F05013050";
					this.m_ColNameSJYNSE = "F05013130";
                    this.m_SDMX_DM = GetSDXM_DM();
                    #region 往YYB_GZXJMX_QCB表中插入有关联的字段
                    this.m_RelateImportFields.Clear();
					this.m_RelateImportFields.Add("行权收入","F05013080");
					// F05013090 has no entry in m_ValidateFields.
					this.m_RelateImportFields.Add("规定月份数","F05013090");
                    #endregion
                    #region 往科技部字表里插入有关系的字段；
					this.m_RelateKJBFields.Clear();
					this.m_RelateKJBFields.Add("Xm","F05013020");//这个字段有可能为空；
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
						this.m_RelateKJBFields.Add("SJYNSE","F05013130");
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
						this.m_RelateKJBFields.Add("GJ_DM","GJ_DM");//老格式没有这个字段,新格式要加上
						break;
						#endregion
				case TableName.T05014:
					this.m_IsRelateTable=false;
					this.m_BaseDataTable=true;
					this.m_IsDeclaration=true;
					this.m_IsYearOnce=false;
					this.m_ColNameWorkCode = "F05014010";
					this.m_ColNameName = "F05014020";
					this.m_ColNameIDType ="F05014030";
					this.m_ColNameNationality = "";
					this.m_ColNameIDCode ="F05014040";
					this.m_ColNameStartDate = "F05014070";
					this.m_ColNameEndDate = "F05014080";
					this.m_ColYNSE = "F05014140";
					this.m_ColNameAotu = "F05014100";
					this.m_ColNameGZXM = "F05014060";
                    this.m_SDMX_DM = GetSDXM_DM();
 					this.m_ColNameSJYNSE = "F05014140";
                    #region 往关联科技部表里插入有关系的字段;
					this.m_RelateKJBFields.Clear();
					// Among the KJB maps, only T05014's has no SSKCS key, and it also has no JMSE
					// key.
					this.m_RelateKJBFields.Add("Xm","F05014020");
					this.m_RelateKJBFields.Add("SFZZLX","F05014030");
					this.m_RelateKJBFields.Add("SFZZHM","F05014040");
					this.m_RelateKJBFields.Add("GS_ZSPM_DM","SDXM_DM");
					this.m_RelateKJBFields.Add("SDQSRQ","F05014070");
					this.m_RelateKJBFields.Add("SDJZRQ","F05014080");
					this.m_RelateKJBFields.Add("SRE","F05014100");
					this.m_RelateKJBFields.Add("YNSSDE","F05014110");
					this.m_RelateKJBFields.Add("YNSE","F05014140");
					this.m_RelateKJBFields.Add("SJYNSE","F05014140");
					this.m_RelateKJBFields.Add("SL","F05014120");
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
					#endregion
					#region 往YYB_GZXJMX_QCB表里InSQL中添加预业务字段
					this.m_RelateImportFields.Clear();
					// The single label points at F05014100, which is both the Aotu column and the
					// SRE source.
					this.m_RelateImportFields.Add("全年一次性奖金总额","F05014100");
					break;
					#endregion
				case TableName.T05015:
					this.m_IsRelateTable=false;
					this.m_BaseDataTable=true;
					this.m_IsDeclaration=true;
                    this.m_SDMX_DM = GetSDXM_DM();
					this.m_IsYearOnce=true;
					this.m_ColNameWorkCode = "F05015010";
					this.m_ColNameName = "F05015020";
					this.m_ColNameIDType ="F05015030";
					this.m_ColNameNationality= "";
					this.m_ColNameIDCode ="F05015040";
					this.m_ColNameStartDate = "F05015060";
					this.m_ColNameEndDate = "F05015070";
					this.m_ColNameAotu = "F05015080";
					this.m_ColNameGZXM = "F05015050";
					this.m_ColYNSE = "F05015230";
					this.m_ColNameSJYNSE = "F05015250";
					#region 往科技部字表里插入有关系的字段
					this.m_RelateKJBFields.Clear();
					this.m_RelateKJBFields.Add("Xm","F05015020");//这个字段有可能为空；
						this.m_RelateKJBFields.Add("SFZZLX","F05015030");
						this.m_RelateKJBFields.Add("SFZZHM","F05015040");
						this.m_RelateKJBFields.Add("GS_ZSPM_DM","SDXM_DM");
						this.m_RelateKJBFields.Add("SDQSRQ","F05015060");
						this.m_RelateKJBFields.Add("SDJZRQ","F05015070");
						// The SRE value for this table is a SQL expression, not a bare column
						// name. The column is multiplied by 1 - CurrentXSCBFBL, which is read
						// once, when the object is built. For example, a ratio of 0.3 produces
						// "F05015080*0.7". Convert.ToString uses the current culture, so a culture
						// whose decimal separator is a comma would put "0,7" into the expression.
						double xscbfbl = 1-GlobalInfo.SysInfo.CurrentXSCBFBL;
						this.m_RelateKJBFields.Add("SRE","F05015080*"+System.Convert.ToString(xscbfbl));
						this.m_RelateKJBFields.Add("YNSSDE","F05015200");
						this.m_RelateKJBFields.Add("SL","F05015210");
						this.m_RelateKJBFields.Add("SSKCS","F05015220");
						this.m_RelateKJBFields.Add("YNSE","F05015230");
						this.m_RelateKJBFields.Add("JMSE","F05015240");
						this.m_RelateKJBFields.Add("SJYNSE","F05015250");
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
					#endregion
					#region 往YYB_GZXJMX_QCB表里InSQL中添加预业务字段
					this.m_RelateImportFields.Clear();
					// 年承包费总额 points at F05015080, the column that the SRE expression above scales.
					this.m_RelateImportFields.Add("年承包费总额","F05015080");
					this.m_RelateImportFields.Add("年基本养老保险金","F05015100");
					this.m_RelateImportFields.Add("年基本医疗保险金","F05015110");
					this.m_RelateImportFields.Add("年失业保险金","F05015120");
					this.m_RelateImportFields.Add("年住房公积金","F05015130");
					break;
					#endregion
				// These tables set no columns and no maps, so every column-name property returns
				// an empty string for them.
				case TableName.GARVODOR_WJRYMSMXB:
					// The GARVODOR tables are neither base-data nor declaration tables. They keep
					// the IsChinese flag and an empty SDMX_DM, and GetTableFullName gives them
					// 未知报表, although GetSDXM_DM would return "0100" for them.
					this.m_BaseDataTable=false;
					this.m_IsRelateTable=false;
					this.m_IsYearOnce=false;
					this.m_IsDeclaration=false;
					break;
				case TableName.GARVODOR_WJRYXJMXB:
					this.m_BaseDataTable=false;
					this.m_IsRelateTable=false;
					this.m_IsYearOnce=false;
					this.m_IsDeclaration=false;
					break;
				// Any other table keeps all default values: no columns, empty maps, and flags left
				// false.
				default:
					break;
			}
		}
        /// <summary>
        /// This exposes the live map of import label to column, not a copy, so callers can alter
        /// this instance's mapping.
        /// </summary>
        public FieldList RelateImportFields
        {
            get { return this.m_RelateImportFields; }
        }
		
		
		/// <summary>
		/// 报表类型，如：TableName.T05001...
		/// </summary>
		public TableName TableName
		{
			get
			{ 
					return m_TableName;
			}
		}
		#region 报表中不同列名
		/// <summary>
		/// 报表中工号所在列名，如：F05004001 ...
		/// </summary>
		public string ColNameWorkCode
		{
			get
			{
				return m_ColNameWorkCode;
			} 
		}
		/// <summary>
		/// 报表中减免税额所在列名，如：F05004017 ...
		/// </summary>
		public string ColNameAotu
		{
			get
			{
				return m_ColNameAotu;
			} 
		}
		/// <summary>
		/// 报表中姓名所在列名，如：F05004001 ...
		/// </summary>
		public string ColNameName
		{
			get
			{
				return m_ColNameName;
			}  
		}
        /// <summary>
        /// 报表中纳税人识别号所在列名，如：NSRID ...
        /// </summary>
        public string ColNameNSRId
        {
            get
            {
                return m_ColNameNSRId;
            }
        }
		/// <summary>
		/// 报表中国籍所在列名，如：F05004002 ...
		/// </summary>
		public string ColNameNationality
		{
			get
			{
				return m_ColNameNationality;
			} 
		}
		/// <summary>
		/// 报表中身份证类型所在列名，如：F05004003 ...
		/// </summary>
		public string ColNameIDType
		{
			get
			{
				return m_ColNameIDType;
			} 
		}
		/// <summary>
		/// 报表中身份证号所在列名，如：F05004004 ...
		/// </summary>
		public string ColNameIDCode
		{
			get
			{
				return m_ColNameIDCode;
			} 
		}
		/// <summary>
		/// 报表中所属期起所在列名，如：F05004006 ...
		/// </summary>
		public string ColNameStartDate
		{
			get
			{
				return m_ColNameStartDate;
			} 
		}
		/// <summary>
		/// 报表中计税工资所在列名，如：F05004016 ...
		/// </summary>
		public string ColNameGZXM
		{
			get
			{
				return m_ColNameGZXM;
			} 
		}
		/// <summary>
		/// 报表中所属期止所在列名，如：F05004007 ...
		/// </summary>
		public string ColNameEndDate
		{
			get
			{
				return m_ColNameEndDate;
			} 
		}
		/// <summary>
		/// 报表中预算申报所在列名，如：F05004010 ...
		/// </summary>
		public string ColNameYSBSE
		{
			get
			{
				return m_ColNameYSBSE;
			} 
		}
		/// <summary>
		/// 报表的所得项目代码。
		/// </summary>
        public string SDXM_DM
        {
            get
            {
                // This always returns "0100" for every table. The per-table item code comes from
                // GetSDXM_DM and is stored in SDMX_DM.
                return "0100";
            }
        }
		/// <summary>
		/// 报表的所得明细项目代码。
		/// 与SDXM_DM不同的是，该属性代码有可能是一个通用的值；
		/// </summary>
		public string SDMX_DM
		{
			get
			{
				// Returns the code that the constructor computed once with GetSDXM_DM. It is empty
				// for T05003, the GARVODOR tables and unlisted tables, whereas calling GetSDXM_DM
				// directly for a table that is not listed gives "0100".
				return m_SDMX_DM;
			} 
		}
		/// <summary>
		/// 报表中一般退税所在列名，如：F05004011 ...
		/// </summary>
		public string ColNameYBTSE
		{
			get
			{
				return m_ColNameYBTSE;
			} 
		}
        /// <summary>
        /// 报表中费用扣除标准所在列名，如：F05001016 ...
        /// </summary>
		public string ColNameFYKCBZ
		{
			get
			{
				return m_ColNameFYKCBZ;
			} 
		}
		#endregion

		#region 数据库表中字段
        /// <summary>
        /// 上期相关表中的外键字段；
        /// </summary>
        public System.Collections.Hashtable RelateFields
        {
            get
            {
                // Returns the live Hashtable, not a copy. It stays empty for T05001, T05002,
                // T05003, T05005, T05009, T05010, T05013, T05014, T05015 and the non-report
                // tables.
                return m_RelateFields;
            }
        }

        /// <summary>
        /// 是否是关联Table,一次性奖金向导（横向）表就不是关联Table;
        /// </summary>
        public bool IsRelateTable
        {
            get
            {
                return m_IsRelateTable;
            }
        }

        /// <summary>
        /// 是否是年度报表的标记。目前年度只有四张表：08年所得、一次性奖金每个月份、调资补发和一次性补偿(山东)
        /// </summary>
        public bool IsYearOnce
        {
            get
            {
                return m_IsYearOnce;
            }
        }

        /// <summary>
        /// The field is public and mutable. It maps KJB field to source column or SQL expression,
        /// and it is filled only by the constructor.
        /// </summary>
        public System.Collections.Hashtable m_RelateKJBFields = new System.Collections.Hashtable();
        /// <summary>
        /// Every report-table case clears this before adding to it. The GARVODOR and default cases
        /// leave it as the empty list made here.
        /// </summary>
        private FieldList m_RelateImportFields = new FieldList();
        /// <summary>
        /// Keys are report columns. Hashtable.Add throws on an existing key, so each case can add a
        /// given column only once.
        /// </summary>
        private System.Collections.Hashtable m_ValidateFields = new System.Collections.Hashtable();
		#endregion
        //以下三个字段是为了验证;
		public System.Collections.Hashtable ValidateFields
		{
			// Returns the live Hashtable. Each key is a report column, and each value is the same
			// label that RelateImportFields points at that column, for example F05008190 with
			// 分摊月份数.
			get { return this.m_ValidateFields; }
		}
		/// <summary>
		/// Unlike the other column names, this one has a public setter, so the value set by the
		/// constructor can be replaced afterwards.
		/// </summary>
		public string ColYNSE 
        {
            // Setting this changes only this instance's ColYNSE. The YNSE entry already placed in
            // m_RelateKJBFields keeps its original column.
            set { this.m_ColYNSE = value; }
            get { return this.m_ColYNSE; }
        }
		/// <summary>
		/// The flag defaults to Flag.IsChinese. Only T05002 and T05005 set it to IsForeign, and
		/// T05003 sets it to All.
		/// </summary>
		public Flag iFlag
		{
            set { this.i_Flag = value; }
			get { return i_Flag; }
		}

        /// <summary>
        /// 是否是基础数据表包括：TableName.T05001....TableName.T05015
        /// </summary>
        private bool m_BaseDataTable = false;
        /// <summary>
        /// Together with IsDecralation this separates the report tables from the two GARVODOR
        /// tables. Both return false for any TableName the constructor's switch does not list.
        /// </summary>
        public bool IsBaseDataTable
        {
            get
            {
                return this.m_BaseDataTable;
            }
        }

        /// <summary>
        /// 是否是预申报报表
        /// </summary>
        public bool IsDecralation
        {
            get
            {
                return m_IsDeclaration;
            }
        }

        /// <summary>
        /// Every report-table case sets this. In each one it equals the column the KJB map takes
        /// SJYNSE from, so a change to one should be matched in the other.
        /// </summary>
        private string m_ColNameSJYNSE = "";
		/// <summary>
		/// 实际应纳税额的列名
		/// </summary>
		public string ColNameSJYNSE
		{
			get
			{
				return this.m_ColNameSJYNSE; 
			}
		}

		#region 科技部对象化数据表插入有关方法;
        /// <summary>
        /// These are fixed values for the basic-info insert. The three codes are read from
        /// GlobalInfo when the method is called. The three flags are constants.
        /// </summary>
        private System.Collections.Hashtable BuildBaseInfoInsertSql()
        {
            // A new table is built on every call, so the caller owns it and changes to it do not
            // reach later calls.
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht.Add("SWJG_DM", GlobalInfo.SysInfo.CurrentZGSWJG_DM);
            ht.Add("XZQH_DM", GlobalInfo.SysInfo.CurrentXZQH_DM);
            ht.Add("HY_DM", GlobalInfo.SysInfo.CurrentHY_DM);
            ht.Add("PMHZBZ", "N");
            ht.Add("XMBZ", "N");
            ht.Add("SFYSJL", "Y");
            return ht;
        }

        #endregion
		#region 提供一些业务属性方法
		/// <summary>
		/// T05004, T05010, T05013, T05014 and T05015 have no entry here and get "未知报表".
		/// </summary>
		public string GetTableFullName()
		{
			// The switch reads only m_TableName, which never changes after construction, so an
			// instance always gives the same name.
			switch (this.m_TableName)	
			{
				case TableName.T05001:
					return "正常工资薪金收入明细表";
				case TableName.T05002:
					return "外籍人员正常工资薪金收入明细表";
				case TableName.T05003:
					return "非工资薪金收入明细表";
				case TableName.T05005:
					return "无住所个人取得数月奖金收入明细表";
				case TableName.T05006:
					return "调资补发工资收入明细表";
				case TableName.T05007:
					return "特殊行业工资薪金收入明细表";
				case TableName.T05008:
					return "内退一次性补偿收入明细表";
				case TableName.T05009:
					return "解除劳动合同一次性补偿收入明细表";
				case TableName.T05012:
					return "补发欠发工资收入明细表";
				default:
					return "未知报表";
			}
		}

		/// <summary>
		/// This is the income item code for each table. T05009 and T05012 share "0109", T05004 and
		/// T05014 share "0102", and T05010 and T05015 share "0110". T05003 returns an empty string,
		/// and any other table returns "0100".
		/// </summary>
		public string GetSDXM_DM()
		{
			// The constructor calls this to fill m_SDMX_DM, and it stays public for direct calls.
			// Because it reads only m_TableName, every call on one instance returns the same code,
			// for example "0104" for T05008.
			switch (this.m_TableName)	
			{
				case TableName.T05001:
					return "0101";
				case TableName.T05002:
					return "0106";
				case TableName.T05003:
					return "";
				case TableName.T05005:
					return "0107";
				case TableName.T05006:
					return "0108";
				case TableName.T05007:
					return "0105";
				case TableName.T05008:
					return "0104";
				case TableName.T05009:
					return "0109";
				case TableName.T05012:
					return "0109";
				case TableName.T05013:
					return "0112";
				case TableName.T05004:
				case TableName.T05014:
					return "0102";
				case TableName.T05010:
				case TableName.T05015:
					return "0110";
				default:
					return "0100";
			}
		}
		#endregion

		#region 日期生成函数;
		public DateTime StartDate()
		{
			// ToString is called on DeclarationYear and DeclarationMonth, so both must be
			// non-null. The year must also parse as an integer for annual tables.
			string aa = GlobalInfo.SysInfo.DeclarationYear.ToString();
			// The monthly branch inserts the month text as it stands, so a month of "6" or "06"
			// both give June.
			string bb = GlobalInfo.SysInfo.DeclarationMonth.ToString();
			int   result;
			// IsYearOnce is true only for T05007 and T05015. T05014 and T05015 are listed here
			// explicitly, so T05014 also gets a whole-year period even though its flag is false.
			if ( this.IsYearOnce || this.TableName == TableName.T05014 || this.TableName == TableName.T05015 )
			{
				if ( GlobalInfo.SysInfo.DeclarationMonth == "01" )
						result =  Int32.Parse(aa) - 1;
				else
						result = Int32.Parse(aa);
				// Annual tables cover a whole calendar year. A January declaration reports the
				// previous year, so declaring 2015-01 gives 2014-01-01, while declaring 2015-06
				// gives 2015-01-01. The January test compares DeclarationMonth with the
				// two-character string "01", so a value such as "1" is treated as a non-January
				// month.
				return DateTime.Parse(result.ToString() +"-1-1" );
			}
			else
			{
				// For a monthly table with year 2015 and month 06, this parses "2015-06-1" and
				// returns 1 June 2015.
				return DateTime.Parse(aa +"-"+bb+"-1" );
			}
		}
		public DateTime EndDate()
		{
			// EndDate reads GlobalInfo again rather than reusing StartDate. The two methods
			// describe the same period only if the declaration year and month do not change
			// between the calls.
			string aa = GlobalInfo.SysInfo.DeclarationYear.ToString();
			string bb = GlobalInfo.SysInfo.DeclarationMonth.ToString();
			int   result;
			// This annual test is the same as the one in StartDate. If the set of annual tables
			// changes, both methods must change together, or the start and end dates will
			// disagree.
			if ( this.IsYearOnce || this.TableName == TableName.T05014 || this.TableName == TableName.T05015 )
			{
				if ( GlobalInfo.SysInfo.DeclarationMonth == "01" )
					result =  Int32.Parse(aa) - 1;
				else
					result = Int32.Parse(aa);
				// This uses the same year rule as StartDate. Declaring 2015-01 ends the period on
				// 2014-12-31, and declaring 2015-06 ends it on 2015-12-31.
				return  DateTime.Parse(result.ToString() +"-12-31" ) ;
			}
			else
			{
                // Monthly tables cover the declaration month itself. The first day of the month is
                // built from DeclarationYear and DeclarationMonth, so both must parse as a date
                // here or DateTime.Parse throws.
                string dt = aa +"-"+bb+"-1";

                DateTime dtmp = DateTime.Parse(dt);
                // Adding one month and then subtracting one day gives the last day of the month,
                // and this handles month lengths and leap years. For example 2016-02-01 becomes
                // 2016-03-01 and then 2016-02-29.
                dtmp = dtmp.AddMonths(1);
                dtmp = dtmp.AddDays(-1);
                // Formatting and re-parsing drops any time part, so the result is midnight of the
                // last day.
                return DateTime.Parse(dtmp.ToString("yyyy-MM-dd"));
			}
		}
		#endregion

		#region 业务数据表关联存储所用SQLStr变量
        
		/// <summary>
		/// 上期相关表中的外键字段；
		/// </summary>
		private System.Collections.Hashtable m_RelateFields = new System.Collections.Hashtable();
		#endregion
	}
}
