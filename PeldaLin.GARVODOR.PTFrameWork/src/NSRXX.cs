/*
 * Reads and writes the current taxpayer's person records in GARVODOR_NSRXX and its child tables
 * GARVODOR_NSRXX_GD, GARVODOR_NSRXX_WJ and GARVODOR_QTRZDW_WJ. Each method builds SQL text and
 * hands it to the shared DataProviderService singleton. Queries over a whole person list are
 * scoped by the static _NSRDZDAH field, so they see the taxpayer that was current when the type
 * loaded or when an NSRXX instance was last constructed. String inputs pass through SqlText before
 * concatenation, while numeric IDs are inserted as they are. The class also holds batched deletes
 * of person records and of SBID=0 rows in the T05 tables, duplicate checks that return row counts,
 * and small helpers for input characters and ID-number conversion.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using System.Collections;

namespace PeldaLin.GARVODOR.PTFrameWork
{
    /// <summary>
    /// 纳税人信息类
    /// 包括对个人，非自然人的信息的保存，对“统一”人员的修改操作，查询，统一方的增加、修改、删除、查询
    /// </summary>
    public class NSRXX
    {

        //当前纳税人ID
        private static decimal _NSRDZDAH = SysInfo.CurrentNSRDZDAH;

        /// <summary>
        /// 构造函数
        /// </summary>
        public NSRXX()
        { 
            // Refreshes the shared static field from SysInfo. Every static query reads _NSRDZDAH,
            // so a change of the current taxpayer only reaches them once the type is loaded or
            // after a new NSRXX is constructed.
            _NSRDZDAH = SysInfo.CurrentNSRDZDAH;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value stays inside a quoted SQL literal; for
            // example, a'b becomes a''b. A null input stays null, and concatenating null into the
            // SQL text yields the empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        #region 查询

        /// <summary>
        /// 查询纳税人信息
        /// </summary>
        /// <returns></returns>
        public static DataSet GetNSRXX()
        {
            // Non-foreign rows come straight from GARVODOR_NSRXX. Foreign rows take their English name
            // from GARVODOR_NSRXX_WJ as xmzw, so both halves expose a single name column. The explicit
            // column list in the second half must stay in the same order and count as SELECT * on
            // GARVODOR_NSRXX, or the UNION fails. UNION also drops duplicate rows.
            string sql = "SELECT * FROM GARVODOR_NSRXX where wjrybz='N' and NSRDZDAH = '" + _NSRDZDAH + "' union select a.id,a.gdbz,a.gybz,a.wjrybz,b.xmyw as xmzw,a.sfzzlx,a.sfzzhm,a.xl,a.zy,a.zw,a.ssbm, a.gh,a.dzyxdz,a.yxlxdh,a.yxtxdz,a.yzbm,a.hjszd,a.gzdwmc,a.gj,a.sfcjylbx,a.sfcjjbylbx,a.sfcjjbsybx,a.sfcjzfgjj,a.synchronized,a.zt,a.operator,a.createdtime,a.modifiedtime,a.djzclx_dm,a.hy_dm,a.nsr_swjg_dm,a.nsrdzdah,a.nsrlx_dm,a.xzqh_dm,a.isxsfydbgry,a.sftshyry,a.isxgzjyry,a.isbxyxy,a.iszs,a.jmyylx,a.xb,a.isxg,a.csrq ,a.IsCJLSGL,a.BZ,a.DJXH,a.NSRSBH  from GARVODOR_NSRXX a ,GARVODOR_NSRXX_WJ b where a.ID = b.NSR_ID and a.wjrybz='Y' and NSRDZDAH = '" + _NSRDZDAH + "' ";
            // Each method fetches the same DataProviderService through Singleton rather than
            // keeping its own reference, and returns the DataSet from QueryData to the caller as
            // it comes.
            DataProviderService svc = Singleton<DataProviderService>.Instance;
            return svc.QueryData(sql);
        }

        /// <summary>
        /// 删除纳税人信息
        /// </summary>
        /// <returns></returns>
        public static bool DelAllNSRXX()
        {
            // Child tables are cleared first because their subqueries find the taxpayer's person
            // IDs in GARVODOR_NSRXX. If the parent delete ran first, those subqueries would match
            // nothing and leave the child rows behind.
            string[] sql = new string[4];
            sql[0] = "delete from GARVODOR_QTRZDW_WJ where nsr_id in (select id from GARVODOR_NSRXX where NSRDZDAH = '" + _NSRDZDAH + "')";
            sql[1] = "delete from GARVODOR_NSRXX_WJ where nsr_id in (select id from GARVODOR_NSRXX where NSRDZDAH = '" + _NSRDZDAH + "')";
            sql[2] = "delete from GARVODOR_NSRXX_GD where nsr_id in (select id from GARVODOR_NSRXX where NSRDZDAH = '" + _NSRDZDAH + "')";
            sql[3] = "delete from GARVODOR_NSRXX where NSRDZDAH = '" + _NSRDZDAH + "' ";

            // All four statements go to the service as one array in the order built above, and its
            // bool result is returned.
            DataProviderService svc = Singleton<DataProviderService>.Instance;
            return svc.ExcuteCommandWithNonData(sql);
        }
        /// <summary>
        /// 查询纳税人信息(非外籍、外籍)
        /// </summary>
        /// <returns></returns>
        public static DataSet GetNSRXX_L()
        {
            // Persons whose SFZZLX is one of the two listed codes are excluded. Rows with a NULL
            // SFZZLX are dropped too, because NOT IN evaluates to unknown for NULL.
            string sql = "SELECT * FROM GARVODOR_NSRXX where NSRDZDAH = '" + _NSRDZDAH + "' and SFZZLX not in ('208','233' )";
            DataProviderService svc = Singleton<DataProviderService>.Instance;
            return svc.QueryData(sql);
        }

        /// <summary>
        /// 查询纳税人信息(非外籍、外籍)
        /// </summary>
        /// <returns></returns>
        public static DataSet GetNSRXX_F()
        {
            // The first half starts from GARVODOR_NSRXX_WJ, but its WHERE clause tests a's
            // columns, so only WJ rows with a matching person of this taxpayer and one of the
            // seven SFZZLX codes survive.
            string sql = @"SELECT a.ID ID,a.GDBZ GDBZ,a.GYBZ GYBZ,a.WJRYBZ WJRYBZ,a.XMZW XMZW,a.SFZZLX SFZZLX,a.SFZZHM SFZZHM,a.XL XL,a.ZY ZY,a.ZW ZW,a.SSBM SSBM,a.CSRQ CSRQ,
            a.GH GH,a.DZYXDZ DZYXDZ,a.YXLXDH YXLXDH,a.YXTXDZ YXTXDZ,a.YZBM YZBM,a.HJSZD HJSZD,a.GZDWMC GZDWMC,a.GJ GJ,a.SFCJYLBX SFCJYLBX,a.SFCJJBYLBX SFCJJBYLBX,
			a.SFCJJBSYBX SFCJJBSYBX,a.SFCJZFGJJ SFCJZFGJJ,a.Synchronized Synchronized,a.ZT ZT,a.Operator Operator,a.CreatedTime CreatedTime,a.ModifiedTime ModifiedTime,
			a.DJZCLX_DM DJZCLX_DM,a.HY_DM HY_DM,a.NSR_SWJG_DM NSR_SWJG_DM,a.NSRDZDAH NSRDZDAH,a.NSRLX_DM NSRLX_DM,a.XZQH_DM XZQH_DM,a.isXSFYDBGRY isXSFYDBGRY,a.SFTSHYRY SFTSHYRY,
			a.IsXGZJYRY IsXGZJYRY,b.NSR_ID NSR_ID,b.XMYW XMYW,b.JLXKZHM JLXKZHM,b.LDJYZHM LDJYZHM,b.XB XB,b.CSDZW CSDZW,b.CSDYW CSDYW,b.NSRBM NSRBM,
			b.SSXDGJM SSXDGJM,b.JWDZZW JWDZZW,b.JWDZYW JWDZYW,b.JWZW JWZW,b.RZQX RZQX,b.JNRZDWMC JNRZDWMC,b.JNRZDWSWDJZH JNRZDWSWDJZH,b.JNRZDWDZ JNRZDWDZ,
			b.JNRZDWYZBM JNRZDWYZBM,b.JNRZDWLXDH JNRZDWLXDH,b.JNSPDWMC JNSPDWMC,b.JNSPDWSWDJZH JNSPDWSWDJZH,b.JNSPDWDZ JNSPDWDZ,b.JNSPDWYZBM JNSPDWYZBM,b.JNSPDWLXDH JNSPDWLXDH,
			b.RJSJ RJSJ,b.YJZHSJ YJZHSJ,b.YJLJSJ YJLJSJ,b.JWPQDWMCZW JWPQDWMCZW,b.JWPQDWMCYW JWPQDWMCYW,b.JWPQDWDZZW JWPQDWDZZW,b.JWPQDWDZYW JWPQDWDZYW,b.JWZFD JWZFD,
			b.JNZFD JNZFD,b.SFDS SFDS,b.FDF FDF,b.YJLJSJSFKYQ YJLJSJSFKYQ,b.SFYRJ SFYRJ
                    FROM   GARVODOR_NSRXX_WJ AS b
                    left OUTER JOIN
                    GARVODOR_NSRXX AS a   ON   b.NSR_ID = a.ID WHERE  (a.NSRDZDAH = '" + _NSRDZDAH + "' ) AND  (a.SFZZLX   IN ('208','233','210','213','219','220','221') )";
            // UNION merges the halves and drops repeated rows. A person with a matching WJ row
            // comes out of both joins with identical values and is kept once, while a person
            // without one comes only from the second half, with every b column NULL.
            sql += " union ";
            sql += @"SELECT a.ID ID,a.GDBZ GDBZ,a.GYBZ GYBZ,a.WJRYBZ WJRYBZ,a.XMZW XMZW,a.SFZZLX SFZZLX,a.SFZZHM SFZZHM,a.XL XL,a.ZY ZY,a.ZW ZW,a.SSBM SSBM,a.CSRQ CSRQ,
            a.GH GH,a.DZYXDZ DZYXDZ,a.YXLXDH YXLXDH,a.YXTXDZ YXTXDZ,a.YZBM YZBM,a.HJSZD HJSZD,a.GZDWMC GZDWMC,a.GJ GJ,a.SFCJYLBX SFCJYLBX,a.SFCJJBYLBX SFCJJBYLBX,
			a.SFCJJBSYBX SFCJJBSYBX,a.SFCJZFGJJ SFCJZFGJJ,a.Synchronized Synchronized,a.ZT ZT,a.Operator Operator,a.CreatedTime CreatedTime,a.ModifiedTime ModifiedTime,
			a.DJZCLX_DM DJZCLX_DM,a.HY_DM HY_DM,a.NSR_SWJG_DM NSR_SWJG_DM,a.NSRDZDAH NSRDZDAH,a.NSRLX_DM NSRLX_DM,a.XZQH_DM XZQH_DM,a.isXSFYDBGRY isXSFYDBGRY,a.SFTSHYRY SFTSHYRY,
			a.IsXGZJYRY IsXGZJYRY,b.NSR_ID NSR_ID,b.XMYW XMYW,b.JLXKZHM JLXKZHM,b.LDJYZHM LDJYZHM,b.XB XB,b.CSDZW CSDZW,b.CSDYW CSDYW,b.NSRBM NSRBM,
			b.SSXDGJM SSXDGJM,b.JWDZZW JWDZZW,b.JWDZYW JWDZYW,b.JWZW JWZW,b.RZQX RZQX,b.JNRZDWMC JNRZDWMC,b.JNRZDWSWDJZH JNRZDWSWDJZH,b.JNRZDWDZ JNRZDWDZ,
			b.JNRZDWYZBM JNRZDWYZBM,b.JNRZDWLXDH JNRZDWLXDH,b.JNSPDWMC JNSPDWMC,b.JNSPDWSWDJZH JNSPDWSWDJZH,b.JNSPDWDZ JNSPDWDZ,b.JNSPDWYZBM JNSPDWYZBM,b.JNSPDWLXDH JNSPDWLXDH,
			b.RJSJ RJSJ,b.YJZHSJ YJZHSJ,b.YJLJSJ YJLJSJ,b.JWPQDWMCZW JWPQDWMCZW,b.JWPQDWMCYW JWPQDWMCYW,b.JWPQDWDZZW JWPQDWDZZW,b.JWPQDWDZYW JWPQDWDZYW,b.JWZFD JWZFD,
			b.JNZFD JNZFD,b.SFDS SFDS,b.FDF FDF,b.YJLJSJSFKYQ YJLJSJSFKYQ,b.SFYRJ SFYRJ
                    FROM   
                    GARVODOR_NSRXX AS a 
                    left OUTER JOIN
                    GARVODOR_NSRXX_WJ AS b
                     ON   b.NSR_ID = a.ID WHERE  (a.NSRDZDAH = '" + _NSRDZDAH + "' ) AND  (a.SFZZLX   IN ('208','233','210','213','219','220','221')  )";
            DataProviderService svc = Singleton<DataProviderService>.Instance;
            return svc.QueryData(sql);
        }

        /// <summary>
        /// 删除纳税人信息（个人、职工）
        /// </summary>
        /// <returns></returns>
        public static void DELNSRXX(int id, string gd, string wj)
        {
            // Sizes the batch from the flags, which count only when exactly "Y". For example, gd
            // "Y" and wj "Y" give 1+1+2 = 4 slots, gd "N" and wj "Y" give 3, and gd "Y" alone
            // gives 2.
            int count = 1;
            if (gd == "Y") count += 1;
            if (wj == "Y") count += 2;
            string[] sql = new string[count];
            // The child deletes here filter on the ID directly rather than through GARVODOR_NSRXX, so
            // deleting the parent first does not affect them.
            sql[0] = "delete FROM GARVODOR_NSRXX where ID = " + id + "";
            if (gd == "Y")
                sql[1] = "delete from GARVODOR_NSRXX_GD where nsr_id = " + id + " ";
            if (wj == "Y")
            {
                // count-2 and count-1 are always the last two slots: slots 2 and 3 when gd is "Y",
                // and slots 1 and 2 otherwise, so the GD slot is never overwritten.
                sql[count - 2] = "delete from GARVODOR_NSRXX_WJ where nsr_id = " + id + " ";
                sql[count - 1] = "delete from GARVODOR_QTRZDW_WJ where nsr_id = " + id + " ";
            }

            DataProviderService svc = Singleton<DataProviderService>.Instance;
            svc.ExcuteCommandWithNonData(sql);
        }


        /// <summary>
        /// 保存（修改，增加）
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static bool Update(System.Data.DataSet ds, string tableName)
        {
            DataProviderService svc = Singleton<DataProviderService>.Instance;
            // Passes the DataSet and table name straight to the service and returns its bool. How
            // rows are written is decided there.
            return svc.Update(ds, tableName);
        }
        /// <summary>
        /// 事务保存（修改，增加）
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static bool UpdateWithTransaction(System.Data.DataSet[] ds, string[] tableName)
        {
            DataProviderService svc = Singleton<DataProviderService>.Instance;
            // Both arrays go to UpdateDataSetsWithTransaction unchanged, and its bool is returned.
            return svc.UpdateDataSetsWithTransaction(ds, tableName);
        }

        /// <summary>
        /// 获取和任单位信息
        /// </summary>
        /// <returns></returns>
        public static DataSet GetQTRZDW(int id)
        {
            // The int ID is concatenated without quotes. Like the other lookups by NSR_ID, this
            // one applies no taxpayer filter.
            string sql = "SELECT * FROM GARVODOR_QTRZDW_WJ where NSR_ID = " + id + " ";
            DataProviderService svc = Singleton<DataProviderService>.Instance;
            return svc.QueryData(sql);
        }

        /// <summary>
        /// 获取离退职人员就职信息
        /// </summary>
        /// <returns></returns>
        public static DataSet GetCRJJL(int id)
        {
            string sql = "SELECT * FROM GARVODOR_CRJJL_WJ where NSR_ID = " + id + " ";
            DataProviderService svc = Singleton<DataProviderService>.Instance;
            return svc.QueryData(sql);
        }

        /// <summary>
        /// 判断并删除离退职人员入职时间
        /// </summary>
        /// <returns></returns>
        public static void IsHaveRJSJ(int id, string rjsj)
        {
            // Removes the GARVODOR_CRJJL_WJ rows of one person whose RJSJ text equals rjsj
            // exactly. The statement is sent through QueryData and its result is dropped, so the
            // method reports nothing back.
            string sql = "Delete FROM GARVODOR_CRJJL_WJ where NSR_ID = " + id + " and RJSJ = '" + SqlText(rjsj) + "' ";
            DataProviderService svc = Singleton<DataProviderService>.Instance;
            svc.QueryData(sql);
        }



        /// <summary>
        /// 获取当月已录入未申报数据的税种表
        /// </summary>
        /// <param name="cYear"></param>
        /// <param name="cMonth"></param>
        /// <returns></returns>
        public static ArrayList GetDelTable(string cYear, string cMonth, int nsrid)
        {
            // Collects the TableName names that hold at least one row with SBID=0 for the given
            // cYear, cPeriod and nsrid. DelZCGZData takes this list as its al argument.
            ArrayList list = new ArrayList();
            string sql = String.Empty;
            //查询已录入的数据
            foreach (TableName tableName in Enum.GetValues(typeof(TableName)))
            {
                // Any TableName member whose name contains T05 anywhere is checked, with one COUNT
                // query per such table.
                if (tableName.ToString().IndexOf("T05") != -1)   //如果是05税种表
                {
                    sql = @"select count(*) as [count] from " + tableName + "  where cYear='"
                    + SqlText(cYear) + "' and cPeriod='" + SqlText(cMonth) + "' and SBID=0 and nsrid=" + nsrid;
                    DataProviderService svc = Singleton<DataProviderService>.Instance;
                    DataSet ds = svc.QueryData(sql);
                    // COUNT(*) always returns exactly one row, so Rows[0] exists, and the [count]
                    // alias is read back by name.
                    int cout = Convert.ToInt32(ds.Tables[0].Rows[0]["count"]);
                    if (cout >= 1)
                        list.Add(tableName.ToString());
                }
            }
            return list;
        }

        /// <summary>
        /// 删除自采的申报数据
        /// </summary>
        /// <returns></returns>
        public static void DelZCGZData(int NSRID, string cYear, string cMonth, ArrayList al)
        {
            // Queues deletes for every TableName member whose name appears in al, then sends them
            // to the service as one batch.
            string SQL = string.Empty;
            List<string> sqllist = new List<string>();
            //删除月份已录入的数据
            foreach (TableName tableName in Enum.GetValues(typeof(TableName)))
            {
                TableInfo ti = new TableInfo(tableName);
                for (int i = 0; i < al.Count; i++)
                {
                    // Matching is by string, so al entries must be TableName names exactly as
                    // ToString gives them, which is what GetDelTable returns. A name listed twice
                    // adds its statements twice.
                    if (ti.TableName.ToString() == al[i].ToString())
                    {
                        // 删除子表（个税扣缴申报表2(4)）
                        if (ti.TableName == TableName.T05002)
                        {
                            // The detail deletes for T05002 and T05003 are queued before the
                            // main-table delete below, because their subqueries read CIDs from the
                            // main table's SBID=0 rows. Once that delete has run, they would find
                            // no CIDs.
                            SQL = @"Delete from GARVODOR_WJRYMSMXB where CID in (select CID from T05002 where cYear='"
                                          + SqlText(cYear) + "' and cPeriod='" + SqlText(cMonth) + "' and SBID=0 and NSRID=" + NSRID + "  )";
                            sqllist.Add(SQL);
                            SQL = @"Delete from GARVODOR_WJRYXJMXB where CID in (select CID from T05002 where cYear='"
                                          + SqlText(cYear) + "' and cPeriod='" + SqlText(cMonth) + "' and SBID=0 and NSRID=" + NSRID + "  )";
                            sqllist.Add(SQL);
                        }
                        if (ti.TableName == TableName.T05003)
                        {
                            SQL = @"Delete from GARVODOR_GCSDMXB where CID in (select CID from T05003 where cYear='"
                                          + SqlText(cYear) + "' and cPeriod='" + SqlText(cMonth) + "' and SBID=0 and NSRID=" + NSRID + "  )";
                            sqllist.Add(SQL);
                        }
                        // Only base data tables get the main delete. A listed table that is not a
                        // base data table gets just its detail deletes, if it has any.
                        if (ti.IsBaseDataTable)
                        {

                            SQL = @"Delete from " + tableName + "  where cYear='"
                                    + SqlText(cYear) + "' and cPeriod='" + SqlText(cMonth) + "' and SBID=0 and NSRID=" + NSRID;
                            sqllist.Add(SQL);
                        }
                    }
                }
            }
            DataProviderService svc = Singleton<DataProviderService>.Instance;
            // An empty al, or one with no matching names, yields an empty array for the service.
            svc.ExcuteCommandWithNonData(sqllist.ToArray());
        }

        /// <summary>
        /// 是否存在解密申报过的数据
        /// </summary>
        /// <returns></returns>
        public static bool isExistSBData(int NSRID)
        {
            string SQL = string.Empty;
            bool isHaveSYData = false;

            DataProviderService svc = Singleton<DataProviderService>.Instance;
            // Checks base data tables one at a time for any row of NSRID with SBID=1 and stops at
            // the first hit, so the number of queries depends on the enum order. With no base data
            // tables, the result is false.
            foreach (TableName tableName in Enum.GetValues(typeof(TableName)))
            {
                TableInfo ti = new TableInfo(tableName);
                if (ti.IsBaseDataTable)
                {
                    SQL = @"select count(cid) from " + tableName + "  where   SBID=1 and NSRID=" + NSRID;
                    DataSet ds = svc.QueryData(SQL);
                    // COUNT returns one row, which is read as text and parsed into an int.
                    isHaveSYData = int.Parse(ds.Tables[0].Rows[0][0].ToString()) > 0 ? true : false;
                    if (isHaveSYData)
                        break;
                }
            }

            return isHaveSYData;
        }

        public static decimal GetGRGBZR(int ID)
        {
            // Sums GRGBTZE over this taxpayer's persons with ZT=0 and GDBZ='Y', leaving out person
            // ID.
            string sql = @"SELECT GARVODOR_NSRXX.NSRDZDAH , sum(GARVODOR_NSRXX_GD.GRGBTZE) as grgbzr ";
            sql += "FROM GARVODOR_NSRXX left JOIN GARVODOR_NSRXX_GD ON GARVODOR_NSRXX.ID = GARVODOR_NSRXX_GD.NSR_ID ";
            sql += @"where GARVODOR_NSRXX.ID<> " + ID + " and GARVODOR_NSRXX.NSRDZDAH = '" + _NSRDZDAH + "' and GARVODOR_NSRXX.ZT = 0 and GARVODOR_NSRXX.GDBZ = 'Y' ";
            // Grouping by the single NSRDZDAH value in the filter gives at most one row.
            sql += "group by GARVODOR_NSRXX.NSRDZDAH";

            DataProviderService svc = Singleton<DataProviderService>.Instance;
            DataSet mds = svc.QueryData(sql);

            decimal grgbzr = new decimal(0);
            // No matching persons gives no row, and a sum over only NULL GRGBTZE values reads as
            // an empty string. Both cases return 0. For example, two other persons with 30 and 20
            // return 50.
            if (mds.Tables[0].Rows.Count > 0 && mds.Tables[0].Rows[0]["grgbzr"].ToString() != string.Empty)
                grgbzr = decimal.Parse(mds.Tables[0].Rows[0]["grgbzr"].ToString());

            return grgbzr;
        }

        /// <summary>
        /// 按ID查找纳税人信息
        /// </summary>
        /// <returns></returns>
        public static DataSet GetNSRXX(int id)
        {
            // Lookup by primary ID only, with no taxpayer filter.
            string sql = "SELECT * FROM GARVODOR_NSRXX where ID = " + id + " ";
            DataProviderService svc = Singleton<DataProviderService>.Instance;
            return svc.QueryData(sql);
        }

        /// <summary>
        /// 查询股东
        /// </summary>
        /// <returns></returns>
        public static DataSet GetGDNSRXX(int id)
        {
            string sql = "SELECT * FROM GARVODOR_NSRXX_GD where NSR_ID = " + id + " ";
            DataProviderService svc = Singleton<DataProviderService>.Instance;
            return svc.QueryData(sql);
        }

        /// <summary>
        /// 查询股东职工
        /// </summary>
        /// <returns></returns>
        public static DataSet GetNsrxx_GD_ZG(string zjhm)
        {
            // zjhm is matched exactly after quote doubling, across all taxpayers.
            string sql = "select * from GARVODOR_Nsrxx_gd_zg   where zjhm='" + SqlText(zjhm) + "'";
            DataProviderService svc = Singleton<DataProviderService>.Instance;
            return svc.QueryData(sql);
        }

        /// <summary>
        /// 查询外籍人员
        /// </summary>
        /// <returns></returns>
        public static DataSet GetWJNSRXX(int id)
        {
            string sql = "SELECT * FROM GARVODOR_NSRXX_WJ where NSR_ID = " + id + " ";
            DataProviderService svc = Singleton<DataProviderService>.Instance;
            return svc.QueryData(sql);
        }

        /// <summary>
        /// 查询是否已有证件类型
        /// </summary>
        /// <returns></returns>
        public static int GetNSRXX(string ZZLX, string SFZZ, decimal NSRDZDAH, string gj)
        {
            // Filters on the NSRDZDAH argument rather than the static field. Rows with ZT 0 or 1
            // count, and a null scalar gives 0.
            string sql = "SELECT count(id) FROM GARVODOR_NSRXX where SFZZLX = '" + SqlText(ZZLX) + "' and SFZZHM = '" + SqlText(SFZZ) + "' and GJ = '" + SqlText(gj) + "' and NSRDZDAH = '" + NSRDZDAH + "' and (ZT = 0 or ZT = 1) ";
            DataProviderService svc = Singleton<DataProviderService>.Instance;
            int result = 0;
            object obj = svc.GetScalar(sql);
            if (obj != null)
            {
                result = Convert.ToInt32(obj);
            }
            return result;
        }

        /// <summary>根据工号检测是否存在重复数据
        /// 
        /// </summary>
        /// <param name="GH">工号</param>
        /// <returns></returns>
        public static int GetNSRXXGH(string GH)
        {
            // Returns the number of matching rows, so 0 means no ZT 0 or 1 person of the current
            // taxpayer carries this GH.
            string sql = "SELECT * FROM GARVODOR_NSRXX WHERE (GH = '" + SqlText(GH) + "') and (NSRDZDAH = '" + _NSRDZDAH + "') and (ZT = 0 or ZT = 1) ";
            DataProviderService svc = Singleton<DataProviderService>.Instance;
            DataSet mds = svc.QueryData(sql);
            return mds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// 根据编码检测是否存在重复数据
        /// </summary>
        /// <param name="BM">编码</param>
        /// <returns></returns>
        public static int GetWJNSRXXBM(string BM)
        {
            // This check reads every row of GARVODOR_NSRXX_WJ and is not limited to the current
            // taxpayer.
            string sql = "SELECT * FROM GARVODOR_NSRXX_WJ WHERE (NSRBM = '" + SqlText(BM) + "')";
            DataProviderService svc = Singleton<DataProviderService>.Instance;
            DataSet mds = svc.QueryData(sql);
            return mds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// 查询是否已有证件类型
        /// </summary>
        /// <returns></returns>
        public static int GetNSRXX(int id, string ZZLX, string SFZZ, string gj)
        {
            // Same test as the four-argument overload, but row id is excluded so a stored record
            // does not match itself. This one reads the static field and counts DataSet rows
            // instead of using a scalar.
            string sql = "SELECT * FROM GARVODOR_NSRXX where id <> " + id + " and SFZZLX = '" + SqlText(ZZLX) + "' and SFZZHM = '" + SqlText(SFZZ) + "' and GJ = '" + SqlText(gj) + "' and NSRDZDAH = '" + _NSRDZDAH + "' and (ZT = 0 or ZT = 1) ";
            DataProviderService svc = Singleton<DataProviderService>.Instance;
            DataSet mds = svc.QueryData(sql);
            return mds.Tables[0].Rows.Count;
        }
        /// <summary>根据工号检测是否存在重复数据
        /// 
        /// </summary>
        /// <param name="GH">工号</param>
        /// <returns></returns>
        public static int GetNSRXXGH(int id, string GH)
        {
            // Excludes row id, as the ID-type check does, and otherwise matches the one-argument
            // GH check.
            string sql = "SELECT * FROM GARVODOR_NSRXX WHERE id <> " + id + " and (GH = '" + SqlText(GH) + "') and (NSRDZDAH = '" + _NSRDZDAH + "') and (ZT = 0 or ZT = 1) ";
            DataProviderService svc = Singleton<DataProviderService>.Instance;
            DataSet mds = svc.QueryData(sql);
            return mds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// 根据编码检测是否存在重复数据
        /// </summary>
        /// <param name="BM">编码</param>
        /// <returns></returns>
        public static int GetWJNSRXXBM(int id, string BM)
        {
            // Excludes rows of person id. Like the one-argument form, it searches every taxpayer's
            // WJ rows.
            string sql = "SELECT * FROM GARVODOR_NSRXX_WJ WHERE NSR_ID <> " + id + " and (NSRBM = '" + SqlText(BM) + "')";
            DataProviderService svc = Singleton<DataProviderService>.Instance;
            DataSet mds = svc.QueryData(sql);
            return mds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// 查询非外购员工和离退休人员
        /// </summary>
        /// <param name="IsDBG">是否参加个税明细表申报</param>
        /// <returns></returns>
        public static DataSet GetFWGYNSRXX(bool IsDBG)
        {
            string sql = "";
            // IsDBG picks isXSFYDBGRY='Y' or 'N'. Rows with any other value or NULL are returned
            // by neither branch.
            if (IsDBG)
                sql = "SELECT   GH, XMZW, SFZZLX, SFZZHM, GYBZ, GJ , ID, JMYYLX, BZ  FROM GARVODOR_NSRXX a where WJRYBZ = 'N' and GYBZ = 'Y' and ZT = 0 and NSRDZDAH = '" + _NSRDZDAH + "' and isXSFYDBGRY='Y' ";
            else
                sql = "SELECT   GH, XMZW, SFZZLX, SFZZHM, GYBZ, GJ , ID, JMYYLX, BZ  FROM GARVODOR_NSRXX  a where WJRYBZ = 'N' and GYBZ = 'Y' and ZT = 0 and NSRDZDAH = '" + _NSRDZDAH + "' and isXSFYDBGRY='N' ";


            DataProviderService svc = Singleton<DataProviderService>.Instance;
            return svc.QueryData(sql);
        }


        public static DataSet GetFWGYTYNSRXX()
        {
            // ID is selected twice, once aliased as NSRID, so the result carries both columns.
            string sql = @"SELECT   GH, XMZW, SFZZLX, SFZZHM, GYBZ, GJ , ID , ID as NSRID, JMYYLX   FROM GARVODOR_NSRXX a where WJRYBZ = 'N' and GYBZ = 'Y' and ZT = 0 and NSRDZDAH = '" + _NSRDZDAH + "' and SFTSHYRY='Y'";
            DataProviderService svc = Singleton<DataProviderService>.Instance;
            return svc.QueryData(sql);
        }

        public static DataSet GetFWGYTYNSRXX_t05018()
        {
            // Selects only rows whose BZ equals the fixed text exactly, with no SFTSHYRY
            // condition.
            string sql = @"SELECT  GH,XMZW,SFZZLX,SFZZHM,GYBZ,GJ ,ID ,ID as NSRID,JMYYLX   FROM GARVODOR_NSRXX a where WJRYBZ = 'N' and GYBZ = 'Y' and BZ='领取年金' and  ZT = 0 and NSRDZDAH = '" + _NSRDZDAH + "'";
            DataProviderService svc = Singleton<DataProviderService>.Instance;
            return svc.QueryData(sql);
        }


        /// <summary>
        /// 查询所有非外籍人员
        /// </summary>
        /// <returns></returns>
        public static DataSet GetAllFWJNSR()
        {
            string sql = "select  GH, XMZW, SFZZLX, SFZZHM, GYBZ, GJ , ID from GARVODOR_NSRXX a ";
            // Includes every ZT=0 person with WJRYBZ 'N', whatever their GYBZ.
            sql += " where  WJRYBZ = 'N' and  ZT = 0 and  NSRDZDAH = '" + _NSRDZDAH + "' ";

            DataProviderService svc = Singleton<DataProviderService>.Instance;
            return svc.QueryData(sql);
        }
        /// <summary>
        /// 查询外籍
        /// </summary>
        /// <returns></returns>
        public static DataSet GetAllWJNSR()
        {
            string sql = "select  GH, XMZW, SFZZLX, SFZZHM, GYBZ, GJ , ID from GARVODOR_NSRXX a ";
            // Same columns as GetAllFWJNSR; only the WJRYBZ value differs, and the name still
            // comes from a.XMZW.
            sql += " where  WJRYBZ = 'Y' and  ZT = 0 and  NSRDZDAH = '" + _NSRDZDAH + "' ";

            DataProviderService svc = Singleton<DataProviderService>.Instance;
            return svc.QueryData(sql);
        }

        /// <summary>
        /// 查询所有股东雇员
        /// </summary>
        /// <returns></returns>
        public static DataSet GetAllZHGYNSR()
        {
            string sql = "select  GH, XMZW, SFZZLX, SFZZHM, GYBZ, GJ , ID, JMYYLX  from GARVODOR_NSRXX a ";
            // Filters on gybz alone, so persons with either WJRYBZ value are included.
            sql += " where     ZT = 0 and gybz ='Y'  and  NSRDZDAH = '" + _NSRDZDAH + "' ";

            DataProviderService svc = Singleton<DataProviderService>.Instance;
            return svc.QueryData(sql);
        }


        /// <summary>
        /// 查询所有外籍雇员
        /// </summary>
        /// <returns></returns>
        public static DataSet GetAllWJGYNSR()
        {
            // The left join keeps foreign employees that have no GARVODOR_NSRXX_WJ row. Their xmzw
            // comes back NULL, because the name is taken from b.XMYW.
            string sql = "select a.GH GH,b.XMYW as xmzw,a.SFZZLX SFZZLX,a.SFZZHM SFZZHM,a.GYBZ GYBZ,a.GJ GJ,a.ID ID,a.ID as NsrID ,a.JMYYLX JMYYLX from GARVODOR_NSRXX a left join ";
            sql += " GARVODOR_NSRXX_WJ b on a.ID = b.NSR_ID ";
            sql += " where a.WJRYBZ = 'Y' and a.ZT = 0 and a.gybz ='Y' and a.NSRDZDAH = '" + _NSRDZDAH + "' ";

            DataProviderService svc = Singleton<DataProviderService>.Instance;
            return svc.QueryData(sql);
        }

        /// <summary>
        /// 查询所有外籍雇员
        /// </summary>
        /// <returns></returns>
        public static DataSet GetAllWJGYNSRAndZF()
        {
            // Unlike GetAllWJGYNSR, there is no ZT or GYBZ filter and the name comes from a.XMZW.
            // The join adds no columns, but a person with several b rows appears once per row.
            string sql = "select a.GH GH,a.XMZW XMZW,a.SFZZLX SFZZLX,a.SFZZHM SFZZHM,a.GYBZ GYBZ,a.GJ GJ ,a.ID ID,a.ID as NsrID,a.JMYYLX   from GARVODOR_NSRXX a left join ";
            sql += " GARVODOR_NSRXX_WJ b on a.ID = b.NSR_ID ";
            sql += " where a.WJRYBZ = 'Y' and a.NSRDZDAH = '" + _NSRDZDAH + "' ";

            DataProviderService svc = Singleton<DataProviderService>.Instance;
            return svc.QueryData(sql);
        }

        /// <summary>
        /// 查询所有纳税人
        /// </summary>
        /// <returns></returns>
        public static DataSet GetAllNSR()
        {
            // Both halves list the same ten columns in the same order so the UNION lines up.
            // Foreign persons take their name from b.XMYW, aliased xmzw, and get NULL there when
            // they have no WJ row.
            string sql = "select a.GH GH,a.XMZW XMZW,a.SFZZLX SFZZLX,a.SFZZHM SFZZHM,a.GYBZ GYBZ,a.GJ  GJ ,a.ID ID,a.GZDWMC GZDWMC,a.JMYYLX JMYYLX,a.GDBZ  GDBZ   from GARVODOR_NSRXX a ";
            sql += " where a.wjrybz='N' and a.ZT = 0 and a.NSRDZDAH = '" + _NSRDZDAH + "' ";
            sql += " union select a.GH GH,b.XMYW as xmzw,a.SFZZLX SFZZLX,a.SFZZHM SFZZHM,a.GYBZ GYBZ,a.GJ GJ ,a.ID ID ,a.GZDWMC GZDWMC,a.JMYYLX JMYYLX,a.GDBZ GDBZ from GARVODOR_NSRXX a left join ";
            sql += " GARVODOR_NSRXX_WJ b on a.ID = b.NSR_ID ";
            sql += " where a.WJRYBZ = 'Y' and a.ZT = 0 and a.NSRDZDAH = '" + _NSRDZDAH + "' ";

            DataProviderService svc = Singleton<DataProviderService>.Instance;
            return svc.QueryData(sql);
        }


        /// <summary>
        /// 判断外籍人员是否是完税
        /// </summary>
        /// <returns></returns>
        public static string GetWJGS(int id, string _year, string _month)
        {
            return "";
        }

        private static int GetDay(string _year, DateTime rjsj, DateTime ljsj)
        {
            TimeSpan ts = new TimeSpan();

            // Counts the days between rjsj and ljsj that fall within _year, comparing years as
            // text. For example, rjsj in an earlier year with ljsj in _year gives ljsj minus
            // January 1 of _year, and rjsj in _year with a later ljsj gives December 31 minus
            // rjsj.
            if (_year == rjsj.Year.ToString() && _year == ljsj.Year.ToString())
                ts = ljsj - rjsj;
            else if (_year != rjsj.Year.ToString() && _year == ljsj.Year.ToString())
                ts = ljsj - DateTime.Parse(_year + "-01-01");
            else if (_year == rjsj.Year.ToString() && _year != ljsj.Year.ToString())
                ts = DateTime.Parse(_year + "-12-31") - rjsj;
            else if (_year != rjsj.Year.ToString() && _year != ljsj.Year.ToString())
            {
                // When neither date is in _year, a stay that spans the whole year returns a flat
                // 365, even in a leap year. Every other case returns 0.
                if (int.Parse(ljsj.Year.ToString()) > int.Parse(_year) && (int.Parse(rjsj.Year.ToString()) < int.Parse(_year)))
                    return 365;
                else
                    return 0;
            }

            // TimeSpan.Days counts whole days of the difference, not both end days, so entry and
            // leave on the same day give 0.
            return ts.Days;
        }

        /// <summary>
        /// 对外籍人员，工号，姓名，编码的特殊符号验证
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool SplitChar(string str)
        {
            // Splitting on | yields four single characters to reject: ', ;, * and %. str must not
            // be null, or IndexOf throws.
            string s = "'|;|*|%";
            string[] sa = s.Split('|');
            for (int i = 0; i < sa.Length; i++)
            {
                if (str.IndexOf(sa[i]) != -1)
                    return true;
            }
            if (str.IndexOf("[") != -1)
            {
                if (SplitZYChar(str))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// 验证方括号的对称
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private static bool SplitZYChar(string str)
        {
            if (str.LastIndexOf("[") != -1)
            {
                // Only the text after the last [ is examined. For example, "a[b" and "[x]y[" are
                // rejected, while "a[b]" passes.
                string afterLastBracket = str.Substring(str.LastIndexOf("[") + 1);
                if (afterLastBracket.IndexOf("]") == -1)
                    return true;
            }

            return false;
        }


        /// <summary>
        /// 15→18位身份证号
        /// </summary>
        /// <param name="perIDSrc">15位身份证号码 </param>
        /// <returns>失败返回null</returns>
        public static string per15To18(string perIDSrc)
        {
            string perIDDest;
            try
            {

                // An input whose trimmed length is 18 comes back untouched, spaces included. Any
                // exception, such as Trim on a null input, lands in the catch and returns null.
                if (perIDSrc.Trim().Length == 18)
                {
                    return perIDSrc;
                }

                int result = 0;
                int[] Wi = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
                string sValCodes = "10X98765432";

                // Anything other than exactly 15 digits returns null.
                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"^\d{15}$");
                System.Text.RegularExpressions.Match m = r.Match(perIDSrc);
                if (!m.Success)
                {
                    return null;
                }

                // The 17-character body is the first 6 digits, then "19", then the remaining 9
                // digits.
                perIDDest = perIDSrc.Substring(0, 6);
                perIDDest += "19";
                perIDDest += perIDSrc.Substring(6, 9);

                // Each of the 17 digits is multiplied by the weight at its position and the
                // products are summed. The remainder mod 11 indexes sValCodes, so remainder 0
                // appends 1 and remainder 2 appends X.
                for (int i = 0; i < 17; i++)
                {
                    result += int.Parse(perIDDest.Substring(i, 1)) * Wi[i];
                }
                int iY = result % 11;
                perIDDest += sValCodes.Substring(iY, 1);

            }
            catch
            {
                return null;
            }
            return perIDDest;

        }

        /// <summary>
        /// 获取工资薪金表当前月份外国人是否录入过
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool isHaveWJSJ(int id)
        {
            string sql = "";
            // Looks for any T05002 row of the person in the period held by SysInfo.GSSKSSYear and
            // GSSKSSMonth, whatever its SBID.
            sql += "SELECT * from T05002 where NSRID = " + id + " and cYear = '" + SysInfo.GSSKSSYear + "' and cPeriod = '" + SysInfo.GSSKSSMonth + "' ";

            DataProviderService svc = Singleton<DataProviderService>.Instance;
            DataSet ds = svc.QueryData(sql);

            if (ds.Tables[0].Rows.Count > 0)
                return true;
            else
                return false;
        }


        /// <summary>
        /// 获取扣税公式
        /// </summary>
        /// <param name="strSYGSDM"></param>
        /// <returns></returns>
        public static string GetSYGSName(string strSYGSDM)
        {
            // Codes must match exactly, so "1" or " 01" return an empty string.
            if (strSYGSDM == "01")
                return "公式一";
            else if (strSYGSDM == "02")
                return "公式二";
            else if (strSYGSDM == "03")
                return "公式三";
            else if (strSYGSDM == "04")
                return "公式四";

            return string.Empty;
        }

        #endregion


    }
}
