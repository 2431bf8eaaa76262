/*
 * Turns a table of reduction codes and amounts into a JMXZ holding two comma-joined strings, and
 * splits a JMXZ back into that table. The two strings pair up by position. StringToMoney totals
 * the amount string.
 */
using System.Data;

namespace PeldaLin.GARVODOR.PTFrameWork
{
    /// <summary>
    /// 综合申报表一行的减免性质：减免性质代码与减免税额，各以逗号分隔
    /// </summary>
    public class JMXZ
    {
        public JMXZ() : this("", "") { }

        /// <summary>
        /// The amount comes first and the code second, the reverse of the property order.
        /// </summary>
        public JMXZ(string jmje, string jmxzdm)
        {
            JMXZ_JE = jmje;
            JMXZ_DM = jmxzdm;
        }

        public string JMXZ_JE { get; set; }
        public string JMXZ_DM { get; set; }
    }

    /// <summary>
    /// 综合申报表的减免明细与 JMXZ 之间的转换
    /// </summary>
    public class ZHSBB
    {
        /// <summary>减免明细（jmxzdm, jmje 列）合成 JMXZ</summary>
        public static JMXZ DsToJmdm(DataSet ds)
        {
            string dm = "", je = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Reading fields of a deleted row would throw.
                if (dr.RowState == DataRowState.Deleted) continue;
                string d = dr["jmxzdm"].ToString().Trim(), j = dr["jmje"].ToString().Trim();
                // Rows with both fields blank are dropped.
                if (d.Length == 0 && j.Length == 0) continue;
                dm += (dm.Length > 0 ? "," : "") + d;
                je += (je.Length > 0 ? "," : "") + j;
            }
            return new JMXZ(je, dm);
        }

        /// <summary>减免税额串的合计</summary>
        public static double StringToMoney(string jmje)
        {
            double sum = 0, d;
            // Entries that fail to parse, including blanks, add nothing. For example, "12.5,,3"
            // gives 15.5.
            foreach (string s in (jmje ?? "").Split(','))
                if (double.TryParse(s, out d)) sum += d;
            return sum;
        }

        /// <summary>JMXZ 拆为减免明细表（jmxzdm, jmje）</summary>
        public static DataSet JmdmToDs(JMXZ jmxz)
        {
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("JMXZ");
            dt.Columns.Add("jmxzdm");
            dt.Columns.Add("jmje");
            if (jmxz != null && !string.IsNullOrEmpty(jmxz.JMXZ_DM))
            {
                string[] dm = jmxz.JMXZ_DM.Split(','), je = (jmxz.JMXZ_JE ?? "").Split(',');
                // The codes set the row count, and a missing amount becomes empty text. For
                // example, codes "A,B" with amounts "10" give (A,10) and (B,"").
                for (int i = 0; i < dm.Length; i++)
                    dt.Rows.Add(dm[i], i < je.Length ? je[i] : "");
            }
            return ds;
        }
    }

    /// <summary>个人所得税信息填充表（代码表中的列对应）</summary>
    public class TaxInfoFieldNameTable : PeldaLin.GARVODOR.BizCodes.BizCodeItem
    {
    }
}
