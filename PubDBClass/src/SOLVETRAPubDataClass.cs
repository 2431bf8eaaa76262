/*
 * Loads and saves accounting mapping, report cell, query-field, menu and query-scheme data by
 * building SQL text, escaping each single-quoted value with SqlText.Quote. Each FindAll-style
 * method runs one SELECT through Connection.ExecuteReader, copies selected columns into a new
 * entity per row and returns the rows in an ArrayList. The two mapping classes also search those
 * lists and build a delete-then-insert batch of statements for the caller to run in order. Year,
 * unit and software version come either from parameters or from the shared ApplicationConfig
 * settings, so reads and writes can target different years.
 */
using System;
using System.Data;
using System.Collections;
using JalraDex.Data;
using JalraDex.util;

namespace PubDBClass
{
    /// <summary>
    /// SQL 字符串文本转义
    /// </summary>
    internal static class SqlText
    {
        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each single quote, so
        /// the quote is read as text rather than ending the literal; every string placed between
        /// quotes in this file goes through here.
        /// </summary>
        public static string Quote(string value)
        {
            // Example: the text ab'c becomes ab''c. A null comes back as null, and C#
            // concatenation turns null into empty text, so a null value ends up as the empty
            // literal ''.
            return value == null ? null : value.Replace("'", "''");
        }
    }

    #region 类名:FTBusModalSubjectMapping

    /// <summary>
    /// Holds one subject mapping row: a subject code paired with an imported subject code, filtered
    /// by year, unit and software version.
    /// </summary>
    public class FTBusModalSubjectMapping
    {
        /// <summary>
        /// FindAllSubjectMapping fills only the two subject codes; the year, ID and unit fields
        /// keep their defaults (null and 0) on loaded objects.
        /// </summary>
        private string _cSubjectCode;
        private string _cSubjectCodeImport;
        private string _cYear;
        private int _iD;
        private int _iEnpInfoID;


        public string CSubjectCode
        {
            set
            {
                _cSubjectCode = value;
            }
            get
            {
                return _cSubjectCode;
            }
        }

        public string CSubjectCodeImport
        {
            set
            {
                _cSubjectCodeImport = value;
            }
            get
            {
                return _cSubjectCodeImport;
            }
        }

        public string CYear
        {
            set
            {
                _cYear = value;
            }
            get
            {
                return _cYear;
            }
        }

        public int ID
        {
            set
            {
                _iD = value;
            }
            get
            {
                return _iD;
            }
        }

        public int IEnpInfoID
        {
            set
            {
                _iEnpInfoID = value;
            }
            get
            {
                return _iEnpInfoID;
            }
        }
        /// <summary>
        /// 查询对照数据
        /// </summary>
        /// <param name="AccYear">账务年度</param>
        /// <param name="iEnpInfoID">单位编码</param>
        /// <param name="SoftWareVersion">软件版本</param>
        /// <returns>科目对照对象列表</returns>
        public static IList FindAllSubjectMapping(string AccYear,decimal iEnpInfoID,string SoftWareVersion)
        {
            // When DataImportFirst is set, the mappings are read from the year before the one
            // passed in.
            if (ApplicationConfig.DataImportFirst)
            {
                // int.Parse requires a plain integer string: null or non-numeric text throws here
                // before any query runs. Leading zeros are lost, so "0010" becomes 9 and is
                // queried as "9".
                int i = int.Parse(AccYear) - 1;
                AccYear = i.ToString();
            }
            // The unit ID is a decimal and goes into the SQL unquoted as its ToString text, while
            // year and version are quoted literals.
            IDataReader rd = Connection.ExecuteReader("select * from FT_BusModal_SubjectMapping " +
                " where iEnpInfoID = " + iEnpInfoID.ToString() + " and cYear = '" + SqlText.Quote(AccYear) + "' and SoftWareVersion = '" + SqlText.Quote(SoftWareVersion) + "'");
            // No matching rows gives an empty list, never null.
            IList list = new ArrayList();
            while (rd.Read())
            {
                FTBusModalSubjectMapping sm = new FTBusModalSubjectMapping();
                sm.CSubjectCode = DataUtil.FieldString(rd["cSubjectCode"]);
                sm.CSubjectCodeImport = DataUtil.FieldString(rd["cSubjectCodeImport"]);
                list.Add(sm);
            }
            rd.Close();
            return list;
        }
        /// <summary>
        /// 查找研究院科目列表中的某个想要的科目entity的下标
        /// </summary>
        /// <param name="SubjectList">科目列表</param>
        /// <param name="cSubjectCode">科目号</param>
        /// <returns></returns>
        public static int FindSubjectIndex(IList SubjectList, string cSubjectCode)
        {
            // Linear scan of the list; the first match wins, so with duplicate codes only the
            // lowest index is returned.
            for (int i = 0; i < SubjectList.Count; i++)
            {
                // Every element must be an FTBusModalSubjectMapping, or the cast throws
                // InvalidCastException.
                FTBusModalSubjectMapping sm = (FTBusModalSubjectMapping)SubjectList[i];
                // String == compares ordinally and is case-sensitive; a null code matches only an
                // entry whose code is also null.
                if (sm.CSubjectCode == cSubjectCode)
                    return i;
            }
            // -1 means no entry has that code; callers must check for it before indexing.
            return -1;
        }
         /// <summary>
        /// 从科目对照列表中，找到科目号相同的对照科目列表
        /// </summary>
        /// <param name="lstSubjectMapping">科目对照列表对象</param>
        /// <param name="cSubjectCode">研究院科目号</param>
        /// <returns></returns>
        public static IList GetSubjectMappingList(IList lstSubjectMapping,string cSubjectCode)
        {
            // The result is a new list, but it holds the same objects as the input, so changing an
            // entry through either list changes both.
            IList newSubjectMapping = new ArrayList();
            for (int i = 0; i < lstSubjectMapping.Count; i++)
            {
                FTBusModalSubjectMapping sm = (FTBusModalSubjectMapping)lstSubjectMapping[i];
                // Keeps every match in input order; no match yields an empty list.
                if (sm.CSubjectCode == cSubjectCode)
                    newSubjectMapping.Add(sm);
            }
            return newSubjectMapping;
        }
        /// <summary>
        /// 拼科目对照更新sql语句
        /// </summary>
        /// <param name="lstSubjectMapping">科目对照列表</param>
        /// <returns>更新sql列表</returns>
        public static IList GetUpdateSql(IList lstSubjectMapping, string SoftWareVersion)
        {
            // The first statement deletes all existing rows for the year, unit and version, and
            // the inserts that follow rebuild them. The batch must run in list order, or the
            // delete would remove the fresh inserts.
            IList lstSql = new ArrayList();
            // The year comes from ApplicationConfig.AccYear without the one-year shift that
            // FindAllSubjectMapping applies, so with DataImportFirst set and AccYear "10", rows
            // are read from "9" but written to "10".
            lstSql.Add("delete from FT_BusModal_SubjectMapping where cYear = '"+SqlText.Quote(ApplicationConfig.AccYear)+"' and iEnpInfoID = "+
                ApplicationConfig.EnpInfoID +" and SoftWareVersion = '"+SqlText.Quote(SoftWareVersion)+"'");
            // One insert per entity: an empty list yields just the delete, which clears the set,
            // and three mappings yield four statements.
            for (int i = 0; i < lstSubjectMapping.Count; i++)
            {
                FTBusModalSubjectMapping entity = (FTBusModalSubjectMapping)lstSubjectMapping[i];
                // Only the two subject codes come from the entity; year, unit and version are the
                // same for every row. A null code becomes the empty literal ''.
                lstSql.Add("insert into FT_BusModal_SubjectMapping(cYear,cSubjectCode,cSubjectCodeImport,iEnpInfoID,SoftWareVersion) values('" +
                    SqlText.Quote(ApplicationConfig.AccYear) + "','" + SqlText.Quote(entity.CSubjectCode) + "','" + SqlText.Quote(entity.CSubjectCodeImport) + "'," + ApplicationConfig.EnpInfoID + ",'"+SqlText.Quote(SoftWareVersion)+"')");
            }
            // Nothing is executed here; the caller owns running the returned statements, in order.
            return lstSql;
        }
    }

    #endregion
    #region 类名 FTBusPubDicTPToFinAccsub
    /// <summary>
    /// Holds one row mapping a budget item code to a financial account subject code and name,
    /// filtered by year, unit and software version.
    /// </summary>
    public class FTBusPubDicTPToFinAccsub
    {
        #region Model
        /// <summary>
        /// FindAll fills only the budget code and the subject code and name; the grade, kind, ID,
        /// year and unit fields keep their defaults on loaded rows.
        /// </summary>
        private string _cBargetCode;
        private string _cFinAccSubCode;
        private string _cFinAccSubName;
        private string _cYear;
        private short _iEnpInfoID;
        private short _iGrade;
        private short _iSubjKindCode;
        private int _iTPToFinAccsubsID;
        #endregion
        #region  成员属性 
        public string CBargetCode
        {
            set { _cBargetCode = value; }
            get { return _cBargetCode; }
        }
        public string CFinAccSubCode
        {
            set { _cFinAccSubCode = value; }
            get { return _cFinAccSubCode; }
        }
        public string CFinAccSubName
        {
            set { _cFinAccSubName = value; }
            get { return _cFinAccSubName; }
        }
        public string CYear
        {
            set { _cYear = value; }
            get { return _cYear; }
        }
        public short IEnpInfoID
        {
            set { _iEnpInfoID = value; }
            get { return _iEnpInfoID; }
        }
        public short IGrade
        {
            set { _iGrade = value; }
            get { return _iGrade; }
        }
        public short ISubjKindCode
        {
            set { _iSubjKindCode = value; }
            get { return _iSubjKindCode; }
        }
        public int ITPToFinAccsubsID
        {
            set { _iTPToFinAccsubsID = value; }
            get { return _iTPToFinAccsubsID; }
        }
        #endregion
        #region method

        /// <summary>
        /// 查询预算指标映射关系
        /// </summary>
        /// <param name="AccYear">账务年度</param>
        /// <param name="EnpInfoID">单位编码</param>
        /// <param name="SoftWareVersion">软件版本</param>
        /// <returns>预算指标映射关系列表</returns>
        public static IList FindAll(string AccYear, decimal EnpInfoID, string SoftWareVersion)
        {
            // Same one-year shift as FindAllSubjectMapping: with DataImportFirst set, "10" is
            // queried as "9", and non-numeric text throws.
            if (ApplicationConfig.DataImportFirst)
            {
                int i = int.Parse(AccYear) - 1;
                AccYear = i.ToString();
            }
            IDataReader rd = Connection.ExecuteReader("select * from FT_BusPubDic_TPToFinAccsubs " +
                " where CYear = '" + SqlText.Quote(AccYear) + "' and iEnpInfoID = " + EnpInfoID.ToString() + " and SoftWareVersion = '" + SqlText.Quote(SoftWareVersion) + "'");
            IList list = new ArrayList();
            // The finally block closes the reader even when reading a row or a field throws, so no
            // open reader is left behind.
            try
            {
                while (rd.Read())
                {
                    FTBusPubDicTPToFinAccsub bp = new FTBusPubDicTPToFinAccsub();
                    bp.CBargetCode = DataUtil.FieldString(rd["cBargetCode"]);
                    bp.CFinAccSubCode = DataUtil.FieldString(rd["cFinAccSubCode"]);
                    bp.CFinAccSubName = DataUtil.FieldString(rd["cFinAccSubName"]);
                    list.Add(bp);
                }
            }
            finally
            {
                rd.Close();
            }
            return list;
        }

        /// <summary>
        /// 查找年度预算编报指标段表中的某个想要的指标段entity的下标
        /// </summary>
        /// <param name="lstBargetMapping">预算编报指标列表</param>
        /// <param name="cBargetCode">预算编报指标编码</param>
        /// <returns></returns>
        public static int FindIndex(IList lstBargetMapping, string cBargetCode)
        {
            // Returns the index of the first entry whose budget code equals the given code
            // (ordinal, case-sensitive), or -1 when none does.
            for (int i = 0; i < lstBargetMapping.Count; i++)
            {
                // Each element must be an FTBusPubDicTPToFinAccsub, or the cast throws
                // InvalidCastException.
                FTBusPubDicTPToFinAccsub bm = (FTBusPubDicTPToFinAccsub)lstBargetMapping[i];
                if (bm.CBargetCode == cBargetCode)
                    return i;
            }
            return -1;
        }
        /// <summary>
        /// 从科目对照列表中，找到科目号相同的对照科目列表
        /// </summary>
        /// <param name="lstBargetMapping">对照科目列表对象</param>
        /// <param name="cBargetCode">预算指标编码</param>
        /// <returns></returns>
        public static IList GetBargetMappingList(IList lstBargetMapping, string cBargetCode)
        {
            // Collects all entries with the given budget code into a new list that shares the same
            // objects, in original order; it is empty when nothing matches.
            IList newSubjectMapping = new ArrayList();
            for (int i = 0; i < lstBargetMapping.Count; i++)
            {
                FTBusPubDicTPToFinAccsub sm = (FTBusPubDicTPToFinAccsub)lstBargetMapping[i];
                if (sm.CBargetCode == cBargetCode)
                    newSubjectMapping.Add(sm);
            }
            return newSubjectMapping;
        }
        /// <summary>
        /// 拼对照更新sql语句
        /// </summary>
        /// <param name="lstBargetMapping">科目对照列表</param>
        /// <returns>更新sql列表</returns>
        public static IList GetUpdateSql(IList lstBargetMapping,string SoftWareVersion)
        {
            // Same delete-then-insert batch as the subject mapping version: the delete clears the
            // year, unit and version from ApplicationConfig and the parameter, and the caller runs
            // the statements in order.
            IList lstSql = new ArrayList();
            lstSql.Add("delete from FT_BusPubDic_TPToFinAccsubs where cYear = '" + SqlText.Quote(ApplicationConfig.AccYear) + "' and iEnpInfoID = " +
                ApplicationConfig.EnpInfoID + " and SoftWareVersion = '"+SqlText.Quote(SoftWareVersion)+"'");
            for (int i = 0; i < lstBargetMapping.Count; i++)
            {
                FTBusPubDicTPToFinAccsub entity = (FTBusPubDicTPToFinAccsub)lstBargetMapping[i];
                // Only the subject code and the budget code are written from each entity; the
                // subject name, grade and kind are not stored by these inserts.
                lstSql.Add("insert into FT_BusPubDic_TPToFinAccsubs(cYear,cFinAccSubCode,cBargetCode,iEnpInfoID,SoftWareVersion) values('" +
                    SqlText.Quote(ApplicationConfig.AccYear) + "','" + SqlText.Quote(entity.CFinAccSubCode) + "','" + SqlText.Quote(entity.CBargetCode) + "'," + ApplicationConfig.EnpInfoID + ",'"+SqlText.Quote(SoftWareVersion)+"')");
            }
            // Two mappings give three statements; an empty list gives only the delete.
            return lstSql;
        }
        #endregion
    }
    #endregion


    /// <summary>
    /// 表格单元格数据数据实体类
    /// </summary>
    public class FTCLCellData
    {
        /// <summary>
        /// FindAll fills the flag, value, hint, page, row and column; the cell data ID keeps its
        /// default of 0.
        /// </summary>
        private int _iCellDataID;
        private int _iPageNumber;
        private int _iRow;
        private int _iCol;
        private string _cFlag;
        private string _cValue;
        private string _cHint;

        #region 构造函数

        /// <summary>
        /// 表格单元格数据数据实体类构造函数
        /// </summary>
        public FTCLCellData()
        { }

        #endregion

        #region 方法信息..
        #region 方法属性.Get,Set.
        /// <summary>
        ///  iCellDataID(属性)
        /// </summary>
        public int ICellDataID
        {
            get { return _iCellDataID; }
            set { _iCellDataID = value; }
        }
        /// <summary>
        ///  iPageNumber(属性)
        /// </summary>
        public int IPageNumber
        {
            get { return _iPageNumber; }
            set { _iPageNumber = value; }
        }
        /// <summary>
        ///  iRow(属性)
        /// </summary>
        public int IRow
        {
            get { return _iRow; }
            set { _iRow = value; }
        }
        /// <summary>
        ///  iCol(属性)
        /// </summary>
        public int ICol
        {
            get { return _iCol; }
            set { _iCol = value; }
        }
        /// <summary>
        ///  cFlag(属性)
        /// </summary>
        public string CFlag
        {
            get { return _cFlag; }
            set { _cFlag = value; }
        }
        /// <summary>
        ///  cValue(属性)
        /// </summary>
        public string CValue
        {
            get { return _cValue; }
            set { _cValue = value; }
        }
        /// <summary>
        ///  cHint(属性)
        /// </summary>
        public string CHint
        {
            get { return _cHint; }
            set { _cHint = value; }
        }

        #endregion

        #region 操作方法信息

        /// <summary>
        /// 查询所有表格单元格数据
        /// </summary>
        /// <param name="cYear">会计年</param>
        /// <param name="cPeriod">会计月</param>
        /// <param name="cRepCode">报表代码</param>
        /// <returns>表格单元格数据数据实体列表</returns>
        public static IList FindAll(string cYear, string cPeriod, string cRepCode)
        {
            // Year, period and report code come from the parameters, but the unit always comes
            // from ApplicationConfig.EnpInfoID, so this only reads cells of the configured unit.
            IDataReader dataReader = Connection.ExecuteReader("select * from FT_CL_CellData " +
                " where cYear = '" + SqlText.Quote(cYear) + "' and cPeriod = '" + SqlText.Quote(cPeriod) + "' and cRepCode = '" + SqlText.Quote(cRepCode) + "' and iEnpInfoID=" + ApplicationConfig.EnpInfoID +
                " order by iPageNumber,iRow,iCol");

            // An empty list is returned when the report has no stored cells.
            IList list = new ArrayList();
            try
            {
                // Rows arrive sorted by page, then row, then column, so the list runs through each
                // page row by row, left to right.
                while (dataReader.Read())
                {
                    FTCLCellData ftclcelldata = new FTCLCellData();
                    ftclcelldata.CFlag = DataUtil.FieldString(dataReader["cFlag"]);
                    ftclcelldata.CValue = DataUtil.FieldString(dataReader["cValue"]);
                    ftclcelldata.CHint = DataUtil.FieldString(dataReader["cHint"]);
                    // Integer columns go through DataUtil.FieldInt, while the text columns use
                    // FieldString.
                    ftclcelldata.ICol = DataUtil.FieldInt(dataReader["iCol"]);
                    ftclcelldata.IPageNumber = DataUtil.FieldInt(dataReader["iPageNumber"]);
                    ftclcelldata.IRow = DataUtil.FieldInt(dataReader["iRow"]);
                    list.Add(ftclcelldata);
                }
            }
            finally
            {
                dataReader.Close();
            }
            return list;
        }



        #endregion

        #endregion
    }

    #region 类名:FTWAItem

    /// <summary>
    /// Holds one data field of a query scheme: its name, value type, calculation mode, formulas,
    /// order and flags, stored as string codes.
    /// </summary>
    public class FTWAItem
    {

        private int _wAItemID;
        private string _cName;
        private string _bValueType;
        private string _bCalculateMode;
        private string _cFormula;
        private int _iOrder;
        private string _bSystem;
        private string _bCalculate;
        private string _cCompFormula;
        private string _bVisible;
        private string _cWAAccountID;
        /// <summary>
        /// Not read from the database; it stays false on loaded items and is set only by the code
        /// using the object.
        /// </summary>
        private bool _bChoiceFlag;

        public int WAItemID
        {
            set
            {
                _wAItemID = value;
            }
            get
            {
                return _wAItemID;
            }
        }

        public string CName
        {
            set
            {
                _cName = value;
            }
            get
            {
                return _cName;
            }
        }

        public string CFormula
        {
            set
            {
                _cFormula = value;
            }
            get
            {
                return _cFormula;
            }
        }

        public string BValueType
        {
            set
            {
                _bValueType = value;
            }
            get
            {
                return _bValueType;
            }
        }
        /// <summary>
        /// Turns the value type code into a label: "1" gives 数值 (numeric), "2" gives 字符
        /// (character), and any other value, null included, gives an empty string.
        /// </summary>
        public string ValueType
        {
            get
            {
                if (this.BValueType == "1")
                {
                    return "数值";
                }
                else if (this.BValueType == "2")
                {
                    return "字符";
                }
                else
                {
                    return "";
                }
            }
        }
        public string BCalculateMode
        {
            set
            {
                _bCalculateMode = value;
            }
            get
            {
                return _bCalculateMode;
            }
        }
        /// <summary>
        /// Turns the calculation mode code into a label: "1" gives 增项 (addition), "2" gives 减项
        /// (deduction), "3" gives 其他 (other), and anything else gives an empty string.
        /// </summary>
        public string CalculateMode
        {
            get
            {
                if (this.BCalculateMode == "1")
                {
                    return "增项";
                }
                else if (this.BCalculateMode == "2")
                {
                    return "减项";
                }
                else if (this.BCalculateMode == "3")
                {
                    return "其他";
                }
                else
                { 
                return "";
                }
            }
        }

        public int IOrder
        {
            set
            {
                _iOrder = value;
            }
            get
            {
                return _iOrder;
            }
        }

        public string BSystem
        {
            set
            {
                _bSystem = value;
            }
            get
            {
                return _bSystem;
            }
        }

        public string BCalculate
        {
            set
            {
                _bCalculate = value;
            }
            get
            {
                return _bCalculate;
            }
        }

        public string CCompFormula
        {
            set
            {
                _cCompFormula = value;
            }
            get
            {
                return _cCompFormula;
            }
        }

        public string BVisible
        {
            set
            {
                _bVisible = value;
            }
            get
            {
                return _bVisible;
            }
        }

        public string CWAAccountID
        {
            set
            {
                _cWAAccountID = value;
            }
            get
            {
                return _cWAAccountID;
            }
        }

        // 选择情况
        public bool ChoiceFlag
        {
            set
            {
                _bChoiceFlag = value;
            }
            get
            {
                return _bChoiceFlag;
            }
        }

        /// <summary>
        /// 查询方案下的所有数据字段
        /// </summary>
        /// <param name="cWAAccountID">查询方案ID</param>
        /// <returns>查询字段列表</returns>
        public static IList FindAll(string cWAAccountID)
        {
            // Returns every field of one scheme, sorted by iOrder, so the list order matches the
            // configured field order.
            IDataReader rd = Connection.ExecuteReader("select * from PT_WA_Item "
                    + " where cWAAccountID = '" + SqlText.Quote(cWAAccountID)
                    + "' order by iorder");
            IList list = new ArrayList();

            try
            {
                while (rd.Read())
                {

                    FTWAItem item = new FTWAItem();
                    item.BCalculate = DataUtil.FieldString(rd["bCalculate"]);
                    item.BCalculateMode = DataUtil.FieldString(rd["BCalculateMode"]);
                    item.BSystem = DataUtil.FieldString(rd["bSystem"]);
                    item.BValueType = DataUtil.FieldString(rd["bValueType"]);
                    item.BVisible = DataUtil.FieldString(rd["bVisible"]);
                    item.CCompFormula = DataUtil.FieldString(rd["cCompFormula"]);
                    item.CFormula = DataUtil.FieldString(rd["cFormula"]);
                    item.CName = DataUtil.FieldString(rd["cName"]);
                    // WAItemID and CWAAccountID are not filled from the row, so loaded items keep
                    // 0 and null there.
                    item.IOrder = DataUtil.FieldInt(rd["iOrder"]);
                    list.Add(item);
                }
            }
            finally
            {
                rd.Close();
            }
            return list;
        }


        /// <summary>
        /// 根据类型查询数据字段是数值还是字符
        /// </summary>
        /// <param name="cWAAccountID">查询方案ID</param>
        /// <param name="bValueType">数据类型</param>
        /// <returns>查询字段列表</returns>
        public static IList FindAll(string cWAAccountID, string bValueType)
        {
            // Same as the one-argument overload but also filters on the exact bValueType code, for
            // example "1" to match the fields whose ValueType label is numeric.
            IDataReader rd = Connection.ExecuteReader("select * from PT_WA_Item "
                    + " where cWAAccountID = '" + SqlText.Quote(cWAAccountID)
                    + "' and bValueType = '" + SqlText.Quote(bValueType) + "' order by iorder");
            IList list = new ArrayList();

            try
            {
                while (rd.Read())
                {

                    FTWAItem item = new FTWAItem();
                    item.BCalculate = DataUtil.FieldString(rd["bCalculate"]);
                    item.BCalculateMode = DataUtil.FieldString(rd["BCalculateMode"]);
                    item.BSystem = DataUtil.FieldString(rd["bSystem"]);
                    item.BValueType = DataUtil.FieldString(rd["bValueType"]);
                    item.BVisible = DataUtil.FieldString(rd["bVisible"]);
                    item.CCompFormula = DataUtil.FieldString(rd["cCompFormula"]);
                    item.CFormula = DataUtil.FieldString(rd["cFormula"]);
                    item.CName = DataUtil.FieldString(rd["cName"]);
                    // The same columns are copied as in the one-argument overload; a column added
                    // to one copy must also be added to the other.
                    item.IOrder = DataUtil.FieldInt(rd["iOrder"]);
                    list.Add(item);
                }
            }
            finally
            {
                rd.Close();
            }
            return list;
        }

    }

    #endregion
    #region 类名:PTMenuMenu

    /// <summary>
    /// Business object:菜单表
    /// </summary>
    public class PTMenuMenu
    {

        /// <summary>
        /// Every field has a matching column, and FindAll fills them all.
        /// </summary>
        private string _cMenuCode;
        private string _cMenuName;
        private string _cMenuMemo;
        private string _cMenuEngName;
        private Int32 _iImageIndex;
        private string _cMenuClass;
        private string _cShowSQL;
        private string _cParams;
        private string _cFunctionList;
        private string _cFunctionFlag;
        private string _cChildFlag;
        #region 属性信息

        /// <summary>
        /// 菜单编码
        /// </summary>
        public string CMenuCode
        {
            set
            {
                _cMenuCode = value;
            }
            get
            {
                return _cMenuCode;
            }
        }
        /// <summary>
        /// 菜单名称
        /// </summary>
        public string CMenuName
        {
            set
            {
                _cMenuName = value;
            }
            get
            {
                return _cMenuName;
            }
        }
        public string CMenuMemo
        {
            set
            {
                _cMenuMemo = value;
            }
            get
            {
                return _cMenuMemo;
            }
        }
        public string CMenuEngName
        {
            set
            {
                _cMenuEngName = value;
            }
            get
            {
                return _cMenuEngName;
            }
        }
        /// <summary>
        /// 图标编号
        /// </summary>
        public Int32 IImageIndex
        {
            set
            {
                _iImageIndex = value;
            }
            get
            {
                return _iImageIndex;
            }
        }
        public string CMenuClass
        {
            set
            {
                _cMenuClass = value;
            }
            get
            {
                return _cMenuClass;
            }
        }
        /// <summary>
        /// 存储过程名称
        /// </summary>
        public string CShowSQL
        {
            set
            {
                _cShowSQL = value;
            }
            get
            {
                return _cShowSQL;
            }
        }
        public string CParams
        {
            set
            {
                _cParams = value;
            }
            get
            {
                return _cParams;
            }
        }
        public string CFunctionList
        {
            set
            {
                _cFunctionList = value;
            }
            get
            {
                return _cFunctionList;
            }
        }
        public string CFunctionFlag
        {
            set
            {
                _cFunctionFlag = value;
            }
            get
            {
                return _cFunctionFlag;
            }
        }
        /// <summary>
        /// 有无菜单结点 1:有菜单节点 0:无菜单节点
        /// </summary>
        public string CChildFlag
        {
            set
            {
                _cChildFlag = value;
            }
            get
            {
                return _cChildFlag;
            }
        }
        #endregion 属性信息

        /// <summary>
        /// 查询菜单
        /// </summary>
        /// <returns></returns>
        public static IList FindAll()
        {
            // Loads the whole menu table with no filter, sorted by menu code as text.
            IDataReader rd = Connection.ExecuteReader("select * from PT_Menu_Menu order by cMenuCode");
            IList list = new ArrayList();

            try
            {
                while (rd.Read())
                {

                    PTMenuMenu item = new PTMenuMenu();
                    item.CChildFlag = DataUtil.FieldString(rd["cChildFlag"]);
                    item.CFunctionFlag = DataUtil.FieldString(rd["cFunctionFlag"]);
                    item.CFunctionList = DataUtil.FieldString(rd["cFunctionList"]);
                    item.CMenuClass = DataUtil.FieldString(rd["cMenuClass"]);

                    item.CMenuCode = DataUtil.FieldString(rd["cMenuCode"]);
                    item.CMenuEngName = DataUtil.FieldString(rd["cMenuEngName"]);
                    item.CMenuMemo = DataUtil.FieldString(rd["cMenuMemo"]);
                    item.CMenuName = DataUtil.FieldString(rd["cMenuName"]);
                    item.CParams = DataUtil.FieldString(rd["cParams"]);

                    // The column is read as "CShowSQL", with a capital C unlike the other column
                    // names.
                    item.CShowSQL = DataUtil.FieldString(rd["CShowSQL"]);
                    item.IImageIndex = DataUtil.FieldInt(rd["iImageIndex"]);

                    list.Add(item);

                }
            }
            finally
            {
                rd.Close();
            }
            return list;
        }
    }
    #endregion
    #region 类名:PTWAAccount

    /// <summary>
    /// Business object:查询方案
    /// </summary>
    public class PTWAAccount
    {

        /// <summary>
        /// BDelete is used only as a filter in FindAll and is not filled on loaded objects; the
        /// currency symbol comes from a second table.
        /// </summary>
        private string _bDelete;
        private string _cName;
        private string _cWAAccountID;

        private string _cCurrencySymbol;
        private string _cCurrencyCode;

        public string BDelete
        {
            set
            {
                _bDelete = value;
            }
            get
            {
                return _bDelete;
            }
        }

        public string CName
        {
            set
            {
                _cName = value;
            }
            get
            {
                return _cName;
            }
        }

        public string CWAAccountID
        {
            set
            {
                _cWAAccountID = value;
            }
            get
            {
                return _cWAAccountID;
            }
        }

        public string CCurrencyCode
        {
            set { this._cCurrencyCode = value; }
            get { return this._cCurrencyCode; }
        }

        public string CCurrencySymbol
        {
            set { this._cCurrencySymbol = value; }
            get { return this._cCurrencySymbol; }
        }

        /// <summary>
        ///查询所有查询方案
        /// </summary>
        /// <returns>查询方案列表</returns>
        public static IList FindAll()
        {
            // Only schemes whose bDelete is '0' are returned.
            IDataReader rd = Connection.ExecuteReader("select * from PT_WA_Account " +
                    " where bDelete = '0'");
            IList list = new ArrayList();
            try
            {
                while (rd.Read())
                {
                    PTWAAccount item = new PTWAAccount();
                    // The currency symbol is left null here and filled in the second pass below.
                    item.CWAAccountID = DataUtil.FieldString(rd["cWAAccountID"]);
                    item.CCurrencyCode = DataUtil.FieldString(rd["cCurrencyCode"]);
                    item.CName = DataUtil.FieldString(rd["cName"]);
                    list.Add(item);
                }
            }
            finally
            {
                rd.Close();
            }

            // This pass runs after the finally block has closed the reader, so each symbol lookup
            // is made while no reader is open. It costs one extra query per scheme: five schemes
            // mean six queries in total.
            for (int i = 0; i < list.Count; i++)
            {
                PTWAAccount pwa = (PTWAAccount)list[i];
                // A scheme with a null currency code is looked up as cCurrencyCode = '', because
                // Quote returns null and the concatenation turns it into empty text.
                pwa.CCurrencySymbol = DataUtil.GetSFromSQL(
                        "select cCurrencySymbol from PT_Pub_CurrencyKind where cCurrencyCode = '" + SqlText.Quote(pwa.CCurrencyCode) + "'");
            }
            // The returned schemes keep their database row order, since the query has no ORDER BY.
            return list;
        }


    }
    #endregion
}
