/*
 * Reads and updates the current taxpayer account's employee records in GARVODOR_NSRXX and its
 * foreign-staff side tables, always limited to rows not yet marked as uploaded. Query runs SQL
 * with the @dah value from Params and returns a detached copy of the first result table, which
 * AsDataSet wraps for callers. UpdateNsrxxStatus sets matching rows to 2, after which the count
 * and Get…Upload queries no longer return them.
 */
using System.Data;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;

namespace PeldaLin.GARVODOR.NSRJCXX
{
    /// <summary>
    /// 员工（纳税人）基础信息：PTFrameWork.NSRXX 的查询与保存，加上申报时上传员工信息所用的查询与同步状态。
    /// Synchronized: 0 新增未上传，1 上传后又修改，2 已上传；未上传的（不为2）随申报上传，aNSRCode 为记录ID。
    /// </summary>
    public class NSRXX : PTFrameWork.NSRXX
    {
        /// <summary>
        /// ifnull turns a NULL status into 0, so rows that never received a status still count as
        /// not uploaded.
        /// </summary>
        private const string NotUploaded = " and ifnull(Synchronized,0) <> 2";

        private static DataTable Query(string sql)
        {
            // Copy detaches the table from the provider's DataSet, because a table that already
            // belongs to one DataSet cannot be added to another in AsDataSet.
            return Singleton<DataProviderService>.Instance.DoDataSet(sql, Params(null)).Tables[0].Copy();
        }

        private static string RangeFilter(string range)
        {
            return range == null ? "" : " and ID between @from and @to";
        }

        private static IDbDataParameter[] Params(string range)
        {
            // Only the first and last pieces are read: "5|9|12" gives @from 5 and @to 12, and "7"
            // gives 7 for both. A non-numeric piece makes long.Parse throw.
            string[] ids = range == null ? new string[0] : range.Split('|');
            object[] nv = range == null ? new object[] { "@dah", SysInfo.CurrentNSRDZDAH.ToString() }
                : new object[] { "@dah", SysInfo.CurrentNSRDZDAH.ToString(), "@from", long.Parse(ids[0]), "@to", long.Parse(ids[ids.Length - 1]) };
            // nv holds name/value pairs, so half its length is the parameter count: one without a
            // range, three with one.
            IDbDataParameter[] pa = new IDbDataParameter[nv.Length / 2];
            for (int i = 0; i < pa.Length; i++)
            {
                pa[i] = Singleton<DataProviderService>.Instance.GetDbFactory().CreateParameter();
                pa[i].ParameterName = (string)nv[2 * i];
                pa[i].Value = nv[2 * i + 1];
            }
            return pa;
        }

        private static DataSet AsDataSet(DataTable table)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        /// <summary>未上传的员工人数</summary>
        public static int GetNSRCount()
        {
            return Query("select ID from GARVODOR_NSRXX where NSRDZDAH = @dah" + NotUploaded + " order by ID").Rows.Count;
        }

        /// <summary>未上传的员工基础信息（aNSRCode 为记录ID，按其排序）</summary>
        public static DataSet GetAllNSRJCXXUpload()
        {
            return AsDataSet(Query("select ID as aNSRCode, * from GARVODOR_NSRXX where NSRDZDAH = @dah" + NotUploaded + " order by ID"));
        }

        /// <summary>未上传的外籍员工扩展信息</summary>
        public static DataSet GetAllNSRKZXXKZUpload()
        {
            return AsDataSet(Query("select * from GARVODOR_NSRXX_WJ where NSR_ID in (select ID from GARVODOR_NSRXX where NSRDZDAH = @dah" + NotUploaded + ")"));
        }

        /// <summary>未上传的外籍员工的其他任职单位</summary>
        public static DataSet GetALlQTRZDWUpload()
        {
            return AsDataSet(Query("select * from GARVODOR_QTRZDW_WJ where NSR_ID in (select ID from GARVODOR_NSRXX where NSRDZDAH = @dah" + NotUploaded + ")"));
        }

        /// <summary>未上传的外籍员工的出入境记录</summary>
        public static DataSet GetAllCRJJLUpload()
        {
            return AsDataSet(Query("select * from GARVODOR_CRJJL_WJ where NSR_ID in (select ID from GARVODOR_NSRXX where NSRDZDAH = @dah" + NotUploaded + ")"));
        }

        /// <summary>全部未上传的员工置为已上传</summary>
        public static bool UpdateNsrxxStatus()
        {
            return UpdateNsrxxStatus(null);
        }

        /// <summary>aNSRCode 在 "起|止" 范围内的未上传员工置为已上传</summary>
        public static bool UpdateNsrxxStatus(string range)
        {
            // The result is true for any non-negative affected-row count, including zero.
            return Singleton<DataProviderService>.Instance.DoUpdateParameter("update GARVODOR_NSRXX set Synchronized = 2 where NSRDZDAH = @dah" + NotUploaded + RangeFilter(range), Params(range)) >= 0;
        }
    }
}
