/*
 * Reads the legacy invoice SQLite database without writing to it and restores the Chinese text
 * stored in it. QueryData opens a new read-only connection on every call, binds its values in
 * order as @p0, @p1 and so on, and turns any failure into null instead of an exception.
 * CharsetConv then copies the first result table and decodes each mis-read text cell again. The
 * static constructor registers the DateFormat SQL function once, before the first query, so the
 * statements that call it work on every connection opened later.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.OldInvoiceTool
{
    /// <summary>
    /// 旧发票系统的数据库（开具记录 fpkj_kjcom、作废记录 fpkj_zf、库存 fpkj_fpkc），只读。
    /// 旧库是程序目录旁 Data 下的 FPKJ.DB（SQLite）；旧系统的 SQL 方言里的 DateFormat(日期,'yyyy-mm-dd') 在这里注册为函数。
    /// 旧系统把汉字按GB2312字节存成单字节字符，读出后由 CharsetConv 还原。
    /// </summary>
    public static class OldInvoice
    {
        public static string DataFile = Path.Combine(Application.StartupPath, "..\\Data\\FPKJ.DB");

        static OldInvoice()
        {
            SQLiteFunction.RegisterFunction(typeof(DateFormatFunction));
        }

        /// <summary>在旧库上执行查询（values 依次为参数 @p0、@p1…）；旧库不存在或语句出错时为null</summary>
        public static DataSet QueryData(string sql, params object[] values)
        {
            // A missing file returns null before any connection is tried. FailIfMissing would
            // raise an exception in that case too, and the catch below would also turn it into
            // null.
            if (!File.Exists(DataFile))
                return null;
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + DataFile + ";Read Only=True;FailIfMissing=True"))
                using (SQLiteDataAdapter da = new SQLiteDataAdapter(sql, conn))
                {
                    for (int i = 0; i < values.Length; i++)
                        da.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    return ds;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>取第一张表，把其中按单字节读出的GB2312文字还原为汉字</summary>
        public static DataTable CharsetConv(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0)
                return new DataTable();
            DataTable dt = ds.Tables[0].Copy();
            // Each char of the mis-read text holds one byte, so encoding it as Latin-1 gives back
            // the exact bytes. For example, the chars 0xD6 and 0xD0 become the bytes D6 D0, and
            // GB2312 reads those two bytes as one character.
            Encoding latin1 = Encoding.GetEncoding("iso-8859-1");
            Encoding gb2312 = Encoding.GetEncoding("gb2312");
            foreach (DataRow dr in dt.Rows)
            {
                foreach (DataColumn dc in dt.Columns)
                {
                    string s = dr[dc] as string;
                    if (s != null && IsSingleByte(s))
                        dr[dc] = gb2312.GetString(latin1.GetBytes(s));
                }
            }
            // This marks the rewritten cells as unchanged, so a grid or adapter sees the copy as
            // freshly loaded.
            dt.AcceptChanges();
            return dt;
        }

        // 只含单字节字符且有高位字节的文字才是按单字节读出的GB2312
        private static bool IsSingleByte(string s)
        {
            bool high = false;
            // Any char above 0xFF means the text is already real Unicode. Pure ASCII has no char
            // of 0x80 or more, so "abc" returns false and is left alone.
            foreach (char c in s)
            {
                if (c > 0xFF)
                    return false;
                if (c >= 0x80)
                    high = true;
            }
            return high;
        }

        /// <summary>旧系统的 DateFormat(日期, 格式)：格式中 yyyy 年、mm 月、dd 日、hh 时、nn 分、ss 秒</summary>
        [SQLiteFunction(Name = "DateFormat", Arguments = 2, FuncType = FunctionType.Scalar)]
        private class DateFormatFunction : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime d;
                // A null, DBNull or unparsable date gives SQL NULL instead of an error.
                if (args[0] == null || args[0] is DBNull || !DateTime.TryParse(args[0].ToString(), out d))
                    return null;
                // The order of the replacements matters. mm becomes MM for months before nn
                // becomes mm for minutes, so the new minutes are not then turned into months. For
                // example, 'yyyy-mm-dd hh:nn' becomes 'yyyy-MM-dd HH:mm'.
                string f = args[1].ToString().Replace("mm", "MM").Replace("nn", "mm").Replace("hh", "HH");
                return d.ToString(f, CultureInfo.InvariantCulture);
            }
        }
    }
}
