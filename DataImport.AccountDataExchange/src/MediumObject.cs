/*
 * Fills section tables from the source data. Kingdee98MediumObject writes one row per section: it
 * turns each column's ID into a "section|field" string through the map and looks that pair up
 * through KingdeeDataExchanger. ComplexKingdee98MediumObject instead reads a whole tab-separated
 * data file into a raw table, taking the file name and field list from the same lookup, and copies
 * it row by row into the section table. CurrencyMediumObject, BalanceMediumObject and
 * AccountSubjectObject adjust that copy for the base currency, the debit/credit field choice and
 * the subject category text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.IO;

namespace DataImport.AccountDataExchange
{
    /// <summary>
    /// 中间对象
    /// </summary>
    public abstract class MediumObject
    {
        /// <summary>
        /// 设置节点值方法
        /// </summary>
        /// <param name="section">section节点</param>
        public abstract void SetSectionValue(AccountSection section);

        /// <summary>
        /// The map that translates column IDs. Every lookup in SetSectionValue and
        /// GetDataRowItemValue goes through it, so it must be set unless only raw data is read, as
        /// for CurrencyMediumObject.
        /// </summary>
        DataExchangeMap m_DXMap;
        public DataExchangeMap DXMap
        {
            get { return m_DXMap; }
            set { m_DXMap = value; }
        }

        public MediumObject()
        {

        }

        public MediumObject(DataExchangeMap map)
        {
            m_DXMap = map;
        }
    }

    /// <summary>
    /// KD98 中间对象
    /// </summary>
    public class Kingdee98MediumObject : MediumObject
    {

        public Kingdee98MediumObject(DataExchangeMap map) : base (map)
        {

        }

        /// <summary>
        /// 将以“|”分割的字符串进行拆分（对应ini文件中分段名和字段名）
        /// </summary>
        /// <param name="fieldString"></param>
        /// <param name="iniSectionName"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        protected bool SplitField(string fieldString, out string iniSectionName, out string fieldName)
        {
            // Succeeds only when there is exactly one "|": "科目|科目名称" gives section "科目" and field
            // "科目名称", while "??" or "a|b|c" return false with both outputs set to "".
            string[] subFieldString = fieldString.Split('|');
            iniSectionName = "";
            fieldName = "";

            if (subFieldString.Length != 2)
            {
                return false;
            }

            iniSectionName = subFieldString[0];
            fieldName = subFieldString[1];
            return true;
        }

        public string GetFieldValueString(string fieldString)
        {
            // Same split as SplitField, but a malformed string returns "" instead of looking
            // anything up.
            string[] subFieldString = fieldString.Split('|');
            string iniSectionName, fieldName;

            if (subFieldString.Length != 2)
            {
                return "";
            }

            iniSectionName = subFieldString[0];
            fieldName = subFieldString[1];

          
            return GetFieldValueString(iniSectionName, fieldName);

        }

        public string GetFieldValueString(string iniSectionName, string fieldName)
        {
            return KingdeeDataExchanger.GetFieldValueString(iniSectionName, fieldName);
        }

        /// <summary>
        /// 获取section对象的数据
        /// </summary>
        /// <param name="section"></param>
        public override void SetSectionValue(AccountSection section)
        {
            if (section.Value != null && section.Value is DataTable)
            {
                DataTable dt = (DataTable)section.Value;
                // Clears existing rows first, so repeated mapping replaces rather than appends;
                // exactly one row is written.
                dt.Rows.Clear();
                string fieldString;
                DataRow dr = dt.NewRow();
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    // Column names are node IDs: column "101" maps to "账套|账套号" and reads key "账套号"
                    // of section "账套", while an ID whose entry is "??" ends up as "".
                    fieldString = DXMap.GetMediumObjectFieldString(dt.Columns[i].ColumnName);
                    dr[i] = GetObjectValue(fieldString);
                }
                dt.Rows.Add(dr);
            }
        }

        private object GetCurrency()
        {
            // Built without a map, because GetObjectValue only reads the raw "货币" data and needs
            // no ID translation.
            CurrencyMediumObject currMediumObj = new CurrencyMediumObject(null);
            return currMediumObj.GetObjectValue();
        }
       
        private object GetObjectValue(string fieldString)
        {
            // Any exception in the lookup is shown to the user and the cell is set to null, so one
            // failing field does not stop the rest of the row.
            try
            {
                //本位币
                if (fieldString == "?本位币")
                {
                    // The "?本位币" entry has no pipe and is resolved by searching the currency table
                    // instead of reading a single key.
                    return GetCurrency();
                }

                return GetFieldValueString(fieldString);
            }
            catch (Exception ex)
            {

                CommonHelper.ShowErrMsg(ex.Message);
                return null;
            }
        }
    }

    /// <summary>
    /// 复杂结构kd98中间对象
    /// </summary>
    public class ComplexKingdee98MediumObject : Kingdee98MediumObject
    {        
        public ComplexKingdee98MediumObject(DataExchangeMap map):base (map)
        {

        }
        
        /// <summary>
        /// 复制复杂节点内表结构
        /// </summary>
        /// <param name="section">结果section</param>
        public override void SetSectionValue(AccountSection section)
        {
            // The section's own ID maps to the source section name, for example "s300" to "余额",
            // which names the data file and field list read next.
            string rawInfoString = DXMap.GetMediumObjectFieldString(section.LocalID);
            DataTable rawTable = GetComplexObjectData(rawInfoString);
            if (section.Value != null && section.Value is DataTable)
            {
                DataTable resultTable = (DataTable)section.Value;
                MappingTable(resultTable, rawTable);
            }
        }

        /// <summary>
        /// 表映射
        /// </summary>
        /// <param name="table"></param>
        /// <param name="rawtable"></param>
        protected virtual  void MappingTable(DataTable table, DataTable rawtable)
        {
            string locID;
            DataRow dr;
            // Writes one result row per raw row; each result column takes the raw column named
            // after the "|" in its field string.
            table.Rows.Clear();
            for (int i = 0; i < rawtable.Rows.Count; i++)
            {
                dr = table.NewRow();
                for (int j = 0; j < table.Columns.Count; j++)
                {
                    locID = table.Columns[j].ColumnName;//标准节点id
                    dr[j] = GetDataRowItemValue(rawtable, locID, i);                    
                }
                table.Rows.Add(dr);
            }
        }

        
        /// <summary>
        /// 获取item值。 locID对应的节点值
        /// </summary>
        /// <param name="table"></param>
        /// <param name="locID"></param>
        /// <param name="iRow"></param>
        /// <returns></returns>
        protected virtual  object GetDataRowItemValue(DataTable table, string locID, int iRow)
        {
            object value = null;
            string fieldString = DXMap.GetMediumObjectFieldString(locID);
            string KDFieldName, KDINISection;
            // Entries such as "??" and "?本位币" lack a single "|" and give null; a field that is
            // absent from the raw table also stays null.
            if (!SplitField(fieldString, out KDINISection, out KDFieldName))
            {
                return null;
            }

            //判断是否有相应的field字段
            if (table.Columns.Contains(KDFieldName))
            {
                value = table.Rows[iRow][KDFieldName];
            }

            return value;
        }
        
        public DataTable GetComplexObjectData(string iniSectionName)
        {
            try
            {
                // A failed read, such as a missing file or a non-numeric field count, is shown to
                // the user and null is returned.
                KingdeeComplexSectionInfo sectInfo = GetComplexFieldInfo(iniSectionName);
                return GetComplexObjectData(sectInfo);
            }
            catch (Exception ex)
            {
                CommonHelper.ShowErrMsg(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// 从ini文件解析复合节点属性
        /// </summary>
        /// <param name="iniSectionName"></param>
        /// <returns></returns>
        public KingdeeComplexSectionInfo GetComplexFieldInfo(string iniSectionName)
        {
            KingdeeComplexSectionInfo sectInfo = new KingdeeComplexSectionInfo();
            sectInfo.SectionName = iniSectionName;
            sectInfo.DataFileName = GetFieldValueString(iniSectionName, KingdeeDataExchanger.KINGDEE_DATAFILE_NAME);
            // The field count must be integer text; Convert.ToInt32 throws on anything else and
            // returns 0 for null.
            sectInfo.FieldCount = Convert.ToInt32(GetFieldValueString(iniSectionName, KingdeeDataExchanger.KINGDEE_FIELD_COUNT));
            sectInfo.FieldInfos = new KingdeeFieldInfo[sectInfo.FieldCount];
            for (int i = 0; i < sectInfo.FieldCount; i++)
            {
                // Field entries are numbered from 1 after the key prefix, and only the text before
                // the first comma becomes the column name.
                string stringline = KingdeeDataExchanger.GetFieldValueString(iniSectionName, KingdeeDataExchanger.KINGDEE_FIELD + (i + 1).ToString());

                //获取字段属性
                //格式: 字段名,字段类型,数据库显示标识
                
                string[] fieldInfoString = stringline.Split(',');
                int j = 0;
                sectInfo.FieldInfos[i].FieldName = fieldInfoString[j++];
            }
            return sectInfo;
        }

        public DataTable GetComplexObjectData(KingdeeComplexSectionInfo obj)
        {
            // The directory path is prefixed directly, so it must end with a separator.
            string filePath = AccountDataExchanger.AccountDirectoryPath + obj.DataFileName; 

            // Read with the system's default ANSI code page; the finally block closes the reader
            // even when a row fails.
            TextReader tReader = new StreamReader(filePath, Encoding.Default);

            DataTable dt = new DataTable(obj.SectionName);
            try
            {


                //增加datatable的source段字段
                int i;
                for (i = 0; i < obj.FieldInfos.Length; i++)
                {
                    dt.Columns.Add(obj.FieldInfos[i].FieldName);
                }

                string rowtxt = tReader.ReadLine();
                while (rowtxt != null)
                {
                    DataRow newRow = dt.NewRow();

                    // Splitting into at most FieldCount parts keeps any extra tabs inside the last
                    // column; a line with fewer parts leaves the trailing columns DBNull.
                    string[] colKeyValues = rowtxt.Split(new char[] { '\t', '\n' }, obj.FieldCount);

                    dt.Rows.Add(colKeyValues);

                    rowtxt = tReader.ReadLine();
                }
            }
            finally
            {
                if (tReader != null)
                {
                    tReader.Close();
                }
            }

            return dt;
        }
    }

    /// <summary>
    /// 货币部分定制
    /// </summary>
    public class CurrencyMediumObject : ComplexKingdee98MediumObject
    {
        public CurrencyMediumObject(DataExchangeMap map):base (map)
        {

        }


        /// <summary>
        /// 更正获取本位币名称表达式（货币|是否本位币|1）
        /// </summary>
        /// <returns></returns>
        public object GetObjectValue()
        {
            // The currency data comes from source section "货币", and the first row flagged "1" in
            // "是否本位币" decides the result.
            DataTable tblCurrency = GetComplexObjectData("货币");
            for (int i = 0; i < tblCurrency.Rows.Count; i++)
            {
                DataRow row = tblCurrency.Rows[i];
                if (row["是否本位币"].ToString() == "1")
                {
                    // A blank currency name on that row is reported as "人民币"; otherwise the raw
                    // cell is returned. With no flagged row, the result is null.
                    if (row["货币名称"] != null && row["货币名称"].ToString().Trim().Length == 0)
                    {
                        return "人民币";
                    }
                    else
                    {
                        return row["货币名称"];
                    }
                }
            }
            CommonHelper.WriteLog("未获得本位币信息");
            return null;
        }
    }

    /// <summary>
    /// 科目余额部分定制
    /// </summary>
    public class BalanceMediumObject : ComplexKingdee98MediumObject
    {

        /// <summary>
        /// Subject rows are loaded once at construction from the data behind "s200", so
        /// AccountDirectoryPath must be set before the map builds this object.
        /// </summary>
        DataTable m_AccSubjectTable;//科目基本数据
        public BalanceMediumObject(DataExchangeMap map):base (map)
        {
            ComplexKingdee98MediumObject cObject = new ComplexKingdee98MediumObject(map);
            string fieldString = DXMap.GetMediumObjectFieldString("s200");
            m_AccSubjectTable = cObject.GetComplexObjectData(fieldString);//科目基本数据
        }

        protected override void MappingTable(DataTable table, DataTable rawTable)
        {
            // Rows are filtered before copying, so the section table holds only the kept rows.
            FilterRawTable(rawTable);
            base.MappingTable(table, rawTable);
        }

        /// <summary>
        /// 更正获取发生额节点数据实现
        /// </summary>
        /// <param name="table"></param>
        /// <param name="locID"></param>
        /// <param name="iRow"></param>
        /// <returns></returns>
        protected override object GetDataRowItemValue(DataTable table, string locID, int iRow)
        {
            object value = null;
            string fieldString = DXMap.GetMediumObjectFieldString(locID);
            string KDFieldName, KDINISection;
            if (!SplitField(fieldString, out KDINISection, out KDFieldName))
            {
                return null;
            }

            // The raw balance row must have a "科目代码" column, or the indexer throws.
            string accCode = table.Rows[iRow]["科目代码"].ToString();
            // Picks one half of an "xORy" field by the subject's direction. Direction "D" gives 0,
            // an unknown code gives -1 and anything else gives 1, and only 1 counts as debit. So
            // "本位币期初借方余额OR本位币期初贷方余额" becomes "本位币期初借方余额" for direction 1 and "本位币期初贷方余额"
            // otherwise.
            bool isDebit = this.GetBalanceDirect(accCode) > 0;
            KDFieldName = GetBalanceFieldNamebyDirect(KDFieldName, isDebit);

            //判断是否有相应的field字段
            if (table.Columns.Contains(KDFieldName))
            {
                value = table.Rows[iRow][KDFieldName];
            }

            return value;
        }

        private void FilterRawTable(DataTable table)
        {
            // Keeps only rows whose "货币代码" is "*"; walking backwards means removing row i never
            // shifts a row that has not been checked yet.
            for (int i = table.Rows.Count - 1; i >= 0; i--)
            {
                DataRow dr = table.Rows[i];
                if (dr["货币代码"].ToString() != "*")
                {
                    table.Rows.Remove(dr);
                }
            }
        }

        protected DataTable AccSubjectTable
        {
            get
            {
                return m_AccSubjectTable;
            }
            set
            {
                m_AccSubjectTable = value;
            }
        }

        /// <summary>
        /// 获取借贷方向。会计科目类
        /// </summary>
        /// <param name="accSubjectCode"></param>
        /// <returns></returns>
        private int GetBalanceDirect(string accSubjectCode)
        {
            // The first match on "科目代码" decides; with no subject table or no match, the result is
            // -1.
            if (m_AccSubjectTable == null) return -1;

            string direct = "";
            for (int i = 0; i < m_AccSubjectTable.Rows.Count; i++)
            {
                DataRow row = m_AccSubjectTable.Rows[i];
                if (row["科目代码"].ToString() == accSubjectCode)//科目代码
                {
                    direct = row["借贷方向"].ToString();
                    if (direct !="D")
                    {
                        return 1;//科目的借贷方--也为数据的借贷方

                    }
                    else
                    {
                        return 0;
                    }                    
                }
            }
            return -1;
        }

        private string GetBalanceFieldNamebyDirect(string rawFieldName, bool bDebit)
        {
            string fieldName = rawFieldName;
            
            int pos = rawFieldName.IndexOf("OR");
            // "OR" at index 0, or no "OR" at all, leaves the name unchanged, as for fields without
            // alternatives such as "本期借方数量".
            if (pos > 0)
            {
                if (bDebit)
                {
                    fieldName = rawFieldName.Substring(0, pos);
                }
                else
                {
                    fieldName = rawFieldName.Substring(pos + "OR".Length, rawFieldName.Length - pos - "OR".Length);
                }
            }
            return fieldName;
        }
    }

    /// <summary>
    /// 科目定制
    /// </summary>
    public class AccountSubjectObject : ComplexKingdee98MediumObject
    {
        public AccountSubjectObject(DataExchangeMap map) : base (map)
        {
            
        }

        /// <summary>
        /// 更正后的表结构
        /// </summary>
        /// <param name="table"></param>
        /// <param name="rawtable"></param>
        protected override void MappingTable(DataTable table, DataTable rawtable)
        {
            try
            {
                // Category codes are rewritten in the raw table before the copy, so the section
                // gets the text form.
                ChangeSubjectType(rawtable);
                base.MappingTable(table, rawtable);
            }
            catch (Exception ex)
            {

                // The exception is shown to the user and swallowed, so the section table keeps
                // whatever rows it had at that point.
                CommonHelper.ShowErrMsg(ex.Message);
            }

        }

        /// <summary>
        /// 更正为字符串
        /// </summary>
        private void ChangeSubjectType(DataTable table)
        {
            for (int i = 0; i < table.Rows.Count; i++)
            {
                string accSubjectType = GetSubjectTypeString(table.Rows[i]["科目类别"].ToString());
                table.Rows[i]["科目类别"] = accSubjectType;
            }
        }

        private string GetSubjectTypeString(string strType)
        {
            // Only the leading characters count: "1" and "12" both give "资产", codes starting with
            // 1 to 5 map to five categories, and anything else becomes "".
            if (strType.StartsWith("1"))
            {
                return "资产";
            }
            if (strType.StartsWith("2"))
            {
                return "负债";
            }
            if (strType.StartsWith("3"))
            {
                return "权益";
            }
            if (strType.StartsWith("4"))
            {
                return "成本";
            }
            if (strType.StartsWith("5"))
            {
                return "损益";
            }
            return "";
        }
    }

}
