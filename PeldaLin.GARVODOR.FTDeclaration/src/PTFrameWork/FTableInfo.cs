/*
 * Describes one local tax detail table: its display name, the columns that hold taxpayer ID, name,
 * period start and end and item code, and a map from integrated form columns to detail columns.
 * The constructor first folds entry and browse table names into the detail table they stand for.
 * It then fills the names in one of three ways: by the numbered column pattern, by fixed columns
 * for GDZY and QS, or from TableInfo for the T050xx tables. Any name left unset stays an empty
 * string.
 */
using System.Collections;

namespace PeldaLin.GARVODOR.PTFrameWork
{
    /// <summary>
    /// 地方税申报明细表的基础属性：表名、纳税人、税款所属期、税目列及与综合申报表对应的列
    /// </summary>
    public class FTableInfo
    {
        private TableName m_TableName;
        private string m_FullName = "";
        private string m_NSRSBH = "";
        private string m_NSRMC = "";
        private string m_SKSSQStart = "";
        private string m_SKSSQEnd = "";
        private string m_SMDM = "";

        /// <summary>
        /// 综合申报表列 → 明细表列（生成综合申报表时按税目汇总）
        /// </summary>
        public Hashtable m_RelateZHBFields = new Hashtable();

        /// <summary>
        /// Each instance fills its own m_RelateZHBFields. Keys are integrated form columns and
        /// values are the detail columns summed into them; a table matching no case leaves the map
        /// empty.
        /// </summary>
        public FTableInfo(TableName tn)
        {
            // 录入表（ENT_）与申报数据浏览中的申报表（T_）打开其明细表
            switch (tn)
            {
                // Aliases are folded before m_TableName is set, so TableName reports the detail
                // table rather than the name passed in.
                case TableName.ENT_T02001: case TableName.T_YYSNSSBB: tn = TableName.T02001; break;
                case TableName.ENT_T12001: case TableName.T_CZFWFCSNSD: tn = TableName.T12001; break;
                case TableName.ENT_T14001: case TableName.T_ZYSNSSBB: tn = TableName.T14001; break;
                case TableName.T_TDZZSNSSB: tn = TableName.T20001; break;
            }
            m_TableName = tn;
            switch (tn)
            {
                case TableName.T02001: SetDetail("02001", "营业税纳税申报表"); break;
                case TableName.T12001: SetDetail("12001", "房产税出租房屋纳税申报表"); break;
                case TableName.T14001: SetDetail("14001", "资源税纳税申报表"); break;
                case TableName.T20001: SetDetail("20001", "土地增值税纳税申报表"); break;
                case TableName.T30001: SetDetail("30001", "房产税纳税申报表"); break;
                case TableName.GDZY:
                    m_FullName = "耕地占用税纳税申报表";
                    m_SKSSQStart = "SSSQ_Q"; m_SKSSQEnd = "SSSQ_Z";
                    // GDZY and QS use fixed column names and have no item column, so SMDM stays
                    // empty for them.
                    m_RelateZHBFields["JSJE"] = "JSMJ"; m_RelateZHBFields["YNSE"] = "YNSE";
                    m_RelateZHBFields["JMSE"] = "JMSE"; m_RelateZHBFields["BQSJSBSE"] = "YNHJ";
                    break;
                case TableName.QS:
                    m_FullName = "契税纳税申报表";
                    m_SKSSQStart = "SSSQ_Q"; m_SKSSQEnd = "SSSQ_Z";
                    m_RelateZHBFields["JSJE"] = "JSYJ"; m_RelateZHBFields["YNSE"] = "YNSE";
                    m_RelateZHBFields["JMSE"] = "JMSE"; m_RelateZHBFields["BQSJSBSE"] = "YNHJ";
                    break;
                default:
                    m_FullName = tn.ToString();
                    // 个人所得税明细表（T050xx）：纳税人、所属期列取自 TableInfo
                    if (tn <= TableName.T05018) { TableInfo ti = new TableInfo(tn); m_FullName = ti.GetTableFullName(); m_NSRSBH = ti.ColNameIDCode; m_NSRMC = ti.ColNameName; m_SKSSQStart = ti.ColNameStartDate; m_SKSSQEnd = ti.ColNameEndDate; }
                    break;
            }
        }

        // 明细表列：F+表号+序号（001 纳税人识别号、002 纳税人名称、003/004 税款所属期起止、005 税目、
        // 006 计税依据、007 税率、008 应纳税额、009 减免税额、010 已缴税额、011 本期应补(退)税额）
        private void SetDetail(string no, string fullName)
        {
            m_FullName = fullName;
            // For no 02001, the taxpayer ID column is F02001001 and the item column is F02001005.
            m_NSRSBH = "F" + no + "001";
            m_NSRMC = "F" + no + "002";
            m_SKSSQStart = "F" + no + "003";
            m_SKSSQEnd = "F" + no + "004";
            m_SMDM = "F" + no + "005";
            // Column 007, the rate, is not mapped, so the integrated form gets no rate from this
            // map.
            m_RelateZHBFields["JSJE"] = "F" + no + "006";
            m_RelateZHBFields["YNSE"] = "F" + no + "008";
            m_RelateZHBFields["JMSE"] = "F" + no + "009";
            m_RelateZHBFields["PZYQJNSE"] = "F" + no + "010";
            m_RelateZHBFields["BQSJSBSE"] = "F" + no + "011";
        }

        public TableName TableName { get { return m_TableName; } }
        public string NSRSBH { get { return m_NSRSBH; } }
        public string NSRMC { get { return m_NSRMC; } }
        public string SKSSQStart { get { return m_SKSSQStart; } }
        public string SKSSQEnd { get { return m_SKSSQEnd; } }
        public string SMDM { get { return m_SMDM; } }

        public string GetTableFullName()
        {
            return m_FullName;
        }
    }
}
