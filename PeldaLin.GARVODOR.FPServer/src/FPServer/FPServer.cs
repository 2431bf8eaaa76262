/*
 * Reads and reshapes invoice-stock data held in GARVODOR_FP_* tables. The static query methods
 * build SQL text and send it through Query to the shared DataProviderService singleton, and Update
 * and UpdateDataSetsWithTransaction write edited DataSets back through the same service.
 * CheckValidForHM, SpliteZKC and ShrinkUsedKC take a stock table and an allocation table with
 * FPZL_DM, FP_DM, FPQH and FPZH columns. They group rows by invoice type and code by setting
 * RowFilter on each table's DefaultView, then validate the allocated ranges, compute the leftover
 * stock ranges, or clip the allocations to stock. UpdateFS recomputes counts afterwards, and
 * GetNextHM/GetPreHM step zero-padded invoice numbers while keeping their width.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PeldaLin.GARVODOR.GlobalInfo;
namespace PeldaLin.GARVODOR.FPServer
{
    public class FPServer
    {
        /// <summary>
        /// Instance-level handle to the same singleton service that the static helpers fetch on
        /// each call; only the instance methods getUploadKP and getKgXX read it, so they need an
        /// FPServer object.
        /// </summary>
        private PeldaLin.GARVODOR.DataProveder.Service.DataProviderService dps = PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance;

        internal static DataSet GetInitClient()
        {
            string selectString = "select * from GARVODOR_FP_Client";
            return Query(selectString);
        }
        internal static DataSet GetGARVODOR_FP_ZKC()
        {
            string selectString = "select * from GARVODOR_FP_ZKC";
            return Query(selectString);
        }

        internal static DataSet GetDistinctFPHY_MC()
        {
            string selectString = "select distinct FPHY_MC from GARVODOR_FP_ZHYMX";
            return Query(selectString);
        }
        /// <summary>
        /// The int parameter is concatenated straight into the SQL, so the text can only ever be a
        /// number.
        /// </summary>
        internal static DataSet GetInitClientByClientID(int clientID)
        {
            string selectString = "select * from GARVODOR_FP_Client where ClientID=" + clientID;
            return Query(selectString);
        }

        internal static DataSet GetInitHYMXByClientID(int clientID)
        {
            string selectString = "select * from GARVODOR_FP_HYMX where ClientID=" + clientID;
            return Query (selectString);
        }

        internal static DataSet GetInitZHYMX()
        {
            string selectString = "select * from GARVODOR_FP_ZHYMX";
            return Query(selectString);
        }

        /// <summary>
        /// Both values pass through SqlText so embedded single quotes are doubled inside the
        /// literals; top 1 without ORDER BY returns whichever matching row the database yields
        /// first.
        /// </summary>
        internal static DataSet GetFPSWJG(string fpzl_dm, string fp_dm)
        {
            string selectString = "select top 1 SWJG_DM,SWJG_MC from GARVODOR_FP_ZKC where fpzl_dm='" + SqlText(fpzl_dm) + "' and fp_dm = '" + SqlText(fp_dm) + "'";
            return Query(selectString);
        }

        /// <summary>
        /// Every static query funnels through here, fetching the singleton on each call and
        /// returning its QueryData result unchanged.
        /// </summary>
        private static DataSet Query(string selectoinString)
        {
            PeldaLin.GARVODOR.DataProveder.Service.DataProviderService dps = PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance;
            return dps.QueryData(selectoinString);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. O'Brien
        /// becomes O''Brien; null stays null, which string concatenation then turns into an empty
        /// literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the parsed long as text, or the SQL keyword NULL when parsing fails (null, empty
        /// or non-numeric input); default long.TryParse accepts surrounding whitespace, so " 42"
        /// yields "42", while "4a" yields NULL and a comparison like ClientID=NULL matches no rows.
        /// </summary>
        private static string SqlNumber(string value)
        {
            long number;
            return long.TryParse(value, out number) ? number.ToString() : "NULL";
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        internal static bool Update(System.Data.DataSet ds, string tableName)
        {
            PeldaLin.GARVODOR.DataProveder.Service.DataProviderService dps = PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance;
            return dps.Update(ds, tableName);
        }


        /// <summary>
        /// 按接口字段名获取客户端的行业明细
        /// </summary>
        /// <param name="clientID"></param>
        /// <returns></returns>
        internal static DataSet GetInitHYMXByClientIDForBW(int clientID)
        {
            // Renames columns to the interface field names and fills NSRMC with a correlated
            // subquery on NSRSBH; a detail row with no matching taxpayer gets a NULL name.
            string selectCmd = "select NSRSBH,(select MC from garvodor_kjywrjcxx where garvodor_kjywrjcxx.NSRSBH= GARVODOR_FP_HYMX.NSRSBH) as NSRMC,FPHY_DM as KKFPHYDM,FPHY_MC as KKFPHYMC  ,FPHYMX_DM as KKFPHYMXDM,FPHYMX_MC as KKFPHYMXMC,KKJZDJE as ZDKKJE,QX as SCQX,FPZL_DM as FPZLDM  from GARVODOR_FP_HYMX where ClientID=" + clientID;
            return Query(selectCmd);
        }

        private DataSet getUploadKP()
        {
            string selectCmd = "";
            // Default query uses Jet/Access SQL functions (iif, single-argument isnull, Format,
            // cstr) to turn nulls into empty strings, trim every field and format KPRQ as
            // year-month-day; each output column carries a trailing 1 in its alias.
            selectCmd = "SELECT trim(FPZL_DM) as FPZL_DM1, trim(iif(isnull(YSFPDM), '', YSFPDM)) as YSFPDM1 , trim(iif(isnull(BZFPDM),'',BZFPDM)) as BZFPDM1, trim(FPDMKZ) as FPDMKZ1, trim(FPHM) as FPHM1, trim(ZFBZ) as ZFBZ1,trim(iif(isnull(ZFYY), '', ZFYY)) as ZFYY1, Format(KPRQ,\"yyyy-mm-dd\") as KPRQ1, trim(cstr(iif(isnull(KPJE), '', KPJE))) as KPJE1, trim(cstr(iif(isnull(KPR), '', KPR))) as KPR1,trim(iif(isnull(FKFNSRSBH), '', FKFNSRSBH)) as FKFNSRSBH1, trim(iif(isnull(FKFMC), '', FKFMC)) as FKFMC1 , trim(iif(isnull(FKFDZ), '', FKFDZ)) as FKFDZ1, trim(iif(isnull(SKFNSRSBH), '', SKFNSRSBH)) as SKFNSRSBH1, trim(iif(isnull(SKFMC), '', SKFMC)) as SKFMC1, trim(iif(isnull(SKR), '', SKR)) as SKR1, trim(FPHY_DM) as FPHY_DM1, trim(FPHYMX_DM) as FPHYMX_DM1  FROM GARVODOR_FP_KP";
            // Limited to the current taxpayer record and this client, and to rows whose SCBZ is
            // '0'.
            selectCmd = selectCmd + " where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH + " and ClientID=" + SysInfo.GetClientID();
            selectCmd += " and SCBZ='0'";
            
            // For SQL Server the whole command is rebuilt with ltrim/rtrim, two-argument isnull
            // and CONVERT style 120 cut to 10 characters, giving the same aliases and the same
            // filters as the default branch.
            if (SysInfo.DBType == PeldaLin.GARVODOR.AppConfigService.DataBaseType.SQLServer)
            {
                selectCmd = "SELECT ltrim(rtrim(FPZL_DM)) as FPZL_DM1, rtrim(ltrim(isnull(YSFPDM,''))) as YSFPDM1, rtrim(ltrim(isnull(BZFPDM,''))) as BZFPDM1, rtrim(ltrim(FPDMKZ)) as FPDMKZ1, rtrim(ltrim(FPHM)) as FPHM1,rtrim(ltrim(ZFBZ)) as ZFBZ1, rtrim(ltrim(isnull(ZFYY, ''))) as ZFYY1,CONVERT(varchar(10),KPRQ, 120) as KPRQ1, CONVERT(varchar(50),KPJE) as KPJE1,rtrim(ltrim(isnull(KPR,''))) as KPR1, rtrim(ltrim(isnull(FKFNSRSBH, ''))) as FKFNSRSBH1, rtrim(ltrim(isnull(FKFMC, ''))) as FKFMC1 , rtrim(ltrim(isnull(FKFDZ, ''))) as FKFDZ1, rtrim(ltrim(isnull(SKFNSRSBH, ''))) as SKFNSRSBH1, rtrim(ltrim(isnull(SKFMC, ''))) as SKFMC1, rtrim(ltrim(isnull(SKR, ''))) as SKR1, rtrim(ltrim(FPHY_DM)) as FPHY_DM1, rtrim(ltrim(FPHYMX_DM)) as FPHYMX_DM1  FROM GARVODOR_FP_KP";
                selectCmd = selectCmd + " where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH + " and ClientID=" + SysInfo.GetClientID();
                selectCmd += " and SCBZ='0'";
            }
            return dps.QueryData(selectCmd);
        }

        public DataSet getKgXX()
        {
            string selectCmd = "";
            selectCmd = "select fpzl_dm,fpzl_mc from GARVODOR_FP_ZL where nsrdzdah=" + SysInfo.CurrentNSRDZDAH;
            return dps.QueryData(selectCmd);
        }

        /// <summary>
        /// Passes both arrays unchanged to the service, which receives the DataSets and table names
        /// together.
        /// </summary>
        internal static bool UpdateDataSetsWithTransaction(DataSet[] dss, string[] tableNames)
        {
            PeldaLin.GARVODOR.DataProveder.Service.DataProviderService dps = PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance;
            return dps.UpdateDataSetsWithTransaction(dss, tableNames);
        }

        internal static DataSet GetValidClient()
        {
            string selectString = "select * from GARVODOR_FP_Client where IsValid = 1";
            return Query(selectString);
        }

        /// <summary>
        /// 获取发票类型名称
        /// </summary>
        internal static DataSet GetFPZL_MC()
        {
            string selectString = "select distinct FPZL_MC,FPZL_DM from GARVODOR_FP_ZL";
            return Query(selectString);
        }

        internal static DataSet GetFPZL_MCByClientID(string clientID)
        {
            // Lists only the invoice types that have at least one stock row for the given client;
            // a non-numeric clientID turns into NULL and yields no types.
            string selectString = "select distinct FPZL_MC,FPZL_DM from GARVODOR_FP_ZL where FPZL_DM in (select distinct FPZL_DM from GARVODOR_FP_KC where ClientID=" + SqlNumber(clientID) + ")";
            return Query(selectString);
        }

        internal static DataSet GetAvialableKC()
        {
            // ClientID 0 rows are the pool that GetFP_DM also reads; the ORDER BY keeps rows of
            // one type and code next to each other, which the grouping loops below depend on.
            string selectString = "select * from GARVODOR_FP_KC where ClientID=0 order by FPZL_DM,FP_DM,FPQH";
            return Query(selectString);
        }

        internal static DataSet GetClientKC()
        {
            string selectString = "select * from GARVODOR_FP_KC where ClientID<>0 order by ClientID,FPZL_DM,FP_DM,FPQH";
            return Query(selectString);

        }

        internal static DataSet GetKC()
        {
            string selectString = "select * from GARVODOR_FP_KC";
            return Query(selectString);

        }

        internal static DataSet GetClientKCByClientID(string clientID)
        {
            string selectString = "select * from GARVODOR_FP_KC where ClientID=" + SqlNumber(clientID) + " order by ClientID,FPZL_DM,FP_DM,FPQH";
            return Query(selectString);

        }

        internal static DataSet GetClientTPKCByClientID(string clientID)
        {
            string selectString = "select * from GARVODOR_FP_TPKC where ClientID=" + SqlNumber(clientID) + " order by ClientID,FPZL_DM,FP_DM,FPQH";
            return Query(selectString);

        }


        internal static DataSet GetFP_DM()
        {
            string selectString = "select distinct FPZL_DM,FP_DM from GARVODOR_FP_KC where ClientID=0";
            return Query(selectString);
        }

        internal static DataSet GetFP_DMByClientID(string clientID)
        {
            string selectString = "select distinct FPZL_DM,FP_DM from GARVODOR_FP_KC where ClientID=" + SqlNumber(clientID);
            return Query(selectString);
        }

        internal static DataSet GetNullClientKC()
        {
            // The condition is never true, so this returns the KC table's columns with no rows,
            // ready to be filled as an empty template.
            string selectString = "select * from GARVODOR_FP_KC where 1=0";
            return Query(selectString);
        }

        /// <summary>
        /// 根据分配汇总明细中发票种类和发票代码检查发票号码是否在发票库存中
        /// </summary>
        /// <param name="dsAvialable"></param>
        /// <param name="dsUsed"></param>
        /// <returns></returns>
        public static bool CheckValidForHM(DataSet dsAvialable, DataSet dsUsed)
        {
            // Both DataSets must be non-null, hold a table at index 0, and have all four range
            // columns in that table; otherwise an exception is thrown before any row is read.
            if (dsAvialable == null || dsUsed == null)
            {
                throw new ArgumentNullException("the prarametors should not be null reference!");
            }
            if (dsUsed.Tables.Count == 0 || dsAvialable.Tables.Count == 0)
            {
                throw new ArgumentException("there should be one table in dataset at least!");
            }
            if (dsAvialable.Tables[0].Columns["FPZL_DM"] == null || dsAvialable.Tables[0].Columns["FP_DM"] == null || dsAvialable.Tables[0].Columns["FPQH"] == null || dsAvialable.Tables[0].Columns["FPZH"] == null ||
                dsUsed.Tables[0].Columns["FPZL_DM"] == null || dsUsed.Tables[0].Columns["FP_DM"] == null || dsUsed.Tables[0].Columns["FPQH"] == null || dsUsed.Tables[0].Columns["FPZH"] == null)
            {
                throw new ArgumentException("excepted columns no found!");
            }

            string fpzl_dm = string.Empty;
            string fp_dm = string.Empty;
            DataView dvAvd = null;
            DataView dvUsed = null;
            // Deleted rows are skipped because their current values cannot be read; a row triggers
            // a check only when its type/code pair differs from the previous row's, so each
            // consecutive group is validated once.
            foreach (DataRow dr in dsUsed.Tables[0].Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                if (!fpzl_dm.Equals(dr["FPZL_DM"].ToString()) || !fp_dm.Equals(dr["FP_DM"].ToString()))
                {
                    fpzl_dm = dr["FPZL_DM"].ToString();
                    fp_dm = dr["FP_DM"].ToString();
                    // Setting RowFilter on the DefaultView changes the caller's tables, and the
                    // filter of the last group checked is still in place when this method returns.
                    dvAvd = dsAvialable.Tables[0].DefaultView;
                    dvUsed = dsUsed.Tables[0].DefaultView;
                    dvAvd.RowFilter = "FPZL_DM='" + dr["FPZL_DM"].ToString() + "' and FP_DM='" + dr["FP_DM"].ToString() + "'";
                    dvUsed.RowFilter = "FPZL_DM='" + dr["FPZL_DM"].ToString() + "' and FP_DM='" + dr["FP_DM"].ToString() + "'";
                    // One failing group stops the scan; the helper has already shown the user a
                    // message explaining why.
                    if (!CheckValidForOneRowHM(dvAvd, dvUsed))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Works on copies made with ToTable so sorting and filtering here leave the caller's views
        /// alone.
        /// </summary>
        private static bool CheckValidForOneRowHM(DataView dvAvialable, DataView dvUsed)
        {

            DataTable dtAvialable = dvAvialable.ToTable();
            DataTable dtUsed = dvUsed.ToTable();
            DataView dvAvialable1 = dtAvialable.DefaultView;
            DataView dvUsed1 = dtUsed.DefaultView;
            //检查发票明细的发票号码、范围是否有重叠
            dvUsed1.Sort = "FPQH";
            DataTable dt = dvUsed1.ToTable();
            // After sorting by start number, two neighbouring ranges overlap when the first end is
            // at or past the next start, e.g. 00000001-00000050 followed by 00000050-00000080
            // fails because 50 >= 50.
            for (int i = 0; i < dt.Rows.Count - 1; i++)
            {
                if (Convert.ToInt64(dt.Rows[i]["FPZH"]) >= Convert.ToInt64(dt.Rows[i + 1]["FPQH"]))
                {
                    System.Windows.Forms.MessageBox.Show("分配的发票号码存在重叠：" + dt.Rows[i]["FPQH"].ToString() + " - " + dt.Rows[i]["FPZH"].ToString() + " 与 " + dt.Rows[i + 1]["FPQH"].ToString() + " - " + dt.Rows[i + 1]["FPZH"].ToString(), "消息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return false;
                }
            }
            string fpqh = string.Empty;
            string fpzh = string.Empty;

            foreach (DataRow dr in dt.Rows)
            {
                fpqh = dr["FPQH"].ToString();
                fpzh = dr["FPZH"].ToString();
                // Each allocated range must lie within a single stock row that starts at or before
                // its start and ends at or after its end; a range spanning two adjacent stock rows
                // is reported as outside the available stock.
                dvAvialable1.RowFilter = " FPQH<='" + fpqh + "' and FPZH>='" + fpzh + "'";
                if (dvAvialable1.ToTable().Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("分配的发票号码范围：" + fpqh + " - " + fpzh + " 不在在可用范围内！", "消息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 根据分配汇总明细中发票种类和发票代码拆分发票主库存表中对应记录
        /// </summary>
        /// <param name="dsAvialable">GARVODOR_FP_KC表</param>
        /// <param name="dsUsed">分配汇总明细信息</param>
        public static DataSet SpliteZKC(DataSet dsAvialable, DataSet dsUsed)
        {
            // Same argument checks as CheckValidForHM; the result holds the stock that remains
            // once the allocated ranges are removed.
            if (dsAvialable == null || dsUsed == null)
            {
                throw new ArgumentNullException("the prarametors should not be null reference!");
            }
            if (dsUsed.Tables.Count == 0 || dsAvialable.Tables.Count == 0)
            {
                throw new ArgumentException("there should be one table in dataset at least!");
            }
            if (dsAvialable.Tables[0].Columns["FPZL_DM"] == null || dsAvialable.Tables[0].Columns["FP_DM"] == null || dsAvialable.Tables[0].Columns["FPQH"] == null || dsAvialable.Tables[0].Columns["FPZH"] == null ||
                dsUsed.Tables[0].Columns["FPZL_DM"] == null || dsUsed.Tables[0].Columns["FP_DM"] == null || dsUsed.Tables[0].Columns["FPQH"] == null || dsUsed.Tables[0].Columns["FPZH"] == null)
            {
                throw new ArgumentException("excepted columns no found!");
            }

            string fpzl_dm = string.Empty;
            string fp_dm = string.Empty;
            DataView dvAvd = null;
            DataView dvUsed = null;
            // Clone copies only the schema, so the result is built from the new rows the helper
            // returns and not from the original stock rows.
            DataTable zkc = dsAvialable.Tables[0].Clone();
            // Groups are detected by a change of type/code from the previous stock row, so the
            // stock rows must be sorted by type and code; a pair that shows up again later is
            // processed again and its remainder rows are merged a second time.
            foreach (DataRow dr in dsAvialable.Tables[0].Rows)
            {
                if (!fpzl_dm.Equals(dr["FPZL_DM"].ToString()) || !fp_dm.Equals(dr["FP_DM"].ToString()))
                {
                    fpzl_dm = dr["FPZL_DM"].ToString();
                    fp_dm = dr["FP_DM"].ToString();
                    dvAvd = dsAvialable.Tables[0].DefaultView;
                    dvUsed = dsUsed.Tables[0].DefaultView;
                    dvAvd.RowFilter = "FPZL_DM='" + dr["FPZL_DM"].ToString() + "' and FP_DM='" + dr["FP_DM"].ToString() + "'";
                    dvUsed.RowFilter = "FPZL_DM='" + dr["FPZL_DM"].ToString() + "' and FP_DM='" + dr["FP_DM"].ToString() + "'";
                    DataTable dt = SpliteZKCForOneRowHM(dvAvd, dvUsed);
                    zkc.Merge(dt);
                }

            }
            // New rows still carry the FS of the stock row they were copied from, so the counts
            // are recomputed from their bounds before sorting.
            UpdateFS(zkc);
            zkc.DefaultView.Sort = "FPZL_DM,FP_DM,FPQH";
            DataSet result = new DataSet();
            // ToTable on the sorted view makes the table handed back ordered by type, code and
            // start number.
            result.Tables.Add(zkc.DefaultView.ToTable());
            return result;
        }

        /// <summary>
        /// 拆分一组记录，去掉已分配的号码段，保留剩余号码段
        /// </summary>
        /// <param name="dvAvialable"></param>
        /// <param name="dvUsed"></param>
        private static DataTable SpliteZKCForOneRowHM(DataView dvAvialable, DataView dvUsed)
        {
            DataTable dtAvialable = dvAvialable.ToTable();
            DataTable dtUsed = dvUsed.ToTable();
            DataView dvUsed1 = dtUsed.DefaultView;
            DataView dvAvialable1 = dtAvialable.DefaultView;
            DataTable dt = dtAvialable.Clone();
            string fpqh;
            string fpzh;
            foreach (DataRow dr in dtAvialable.Rows)
            {
                fpqh = dr["FPQH"].ToString();
                fpzh = dr["FPZH"].ToString();
                // Only allocations that fall entirely inside this stock row are considered; they
                // are sorted by start so the gaps between them can be walked in order.
                dvUsed1.RowFilter = "FPQH>='" + fpqh + "' and FPZH<='" + fpzh + "'";
                dvUsed1.Sort = "FPQH";
                DataTable dt1 = dvUsed1.ToTable();
                // Each gap between consecutive allocations becomes a leftover row running from one
                // past the earlier end to one before the later start; no row is added when they
                // touch, e.g. end 00000020 and next start 00000021.
                for (int i = 0; i < dt1.Rows.Count - 1; i++)
                {
                    string tmp = GetNextHM(dt1.Rows[i]["FPZH"].ToString());
                    if (tmp == dt1.Rows[i + 1]["FPQH"].ToString().Trim())
                        continue; 
                    string fphm1 = GetPreHM(dt1.Rows[i+1]["FPQH"].ToString());
                    AddOneRowToZKC(tmp, fphm1, dt, dr.ItemArray);

                }
                // A stock row 0001-0100 with allocations 0010-0020 and 0050-0060 yields a head row
                // 0001-0009, a gap row 0021-0049 and a tail row 0061-0100; the head or tail is
                // skipped when an allocation reaches the stock boundary.
                if (dt1.Rows.Count > 0)
                {
                    if (fpqh.Trim() != dt1.Rows[0]["FPQH"].ToString().Trim())
                    {

                        AddOneRowToZKC(fpqh, GetPreHM(dt1.Rows[0]["FPQH"].ToString()), dt, dr.ItemArray);
                    }
                    if (fpzh.Trim() != dt1.Rows[dt1.Rows.Count - 1]["FPZH"].ToString().Trim())
                    {
                        AddOneRowToZKC(GetNextHM(dt1.Rows[dt1.Rows.Count - 1]["FPZH"].ToString()), fpzh, dt, dr.ItemArray);
                    }
                }
                else
                {
                    // A stock row with no allocation inside it is kept whole, though as a new row
                    // with a fresh ID.
                    AddOneRowToZKC(fpqh, fpzh, dt, dr.ItemArray);

                }
            }
            return dt;
        }

        /// <summary>
        /// Copies every column of the source stock row, then replaces the ID with a new one from
        /// SysInfo and sets the new bounds; the table must have an ID column, and FS is left stale
        /// until UpdateFS runs.
        /// </summary>
        private static void AddOneRowToZKC(string qh, string zh, DataTable dtZKC, object[] initData)
        {
            DataRow dr = dtZKC.NewRow();
            dr.ItemArray = initData;
            dr["ID"] = SysInfo.GetAvailableID();
            dr["FPQH"] = qh;
            dr["FPZH"] = zh;
            dtZKC.Rows.Add(dr);
        }

        /// <summary>
        /// 获取下一个发票号码
        /// </summary>
        /// <param name="fphm"></param>
        /// <returns></returns>
        public static string GetNextHM(string fphm)
        {

            int length = fphm.Trim().Length;
            return (Convert.ToInt64(fphm) + 1).ToString("D" + length.ToString());
        }
        /// <summary>
        /// 获取上一个发票号码
        /// </summary>
        /// <param name="fphm"></param>
        /// <returns></returns>
        public static string GetPreHM(string fphm)
        {
            int length = fphm.Trim().Length;
            return (Convert.ToInt64(fphm) - 1).ToString("D" + length.ToString());
        }

        #region   //查询公司库存表
        /// <summary>
        /// //查询公司库存表
        /// </summary>
        /// <param name="clientid">客户端id</param>
        /// <returns></returns>
        public static DataSet GetFP_KC_Selected(string clientid)
        {

            // Limited to the current taxpayer record and the given client; fpzl_mc and fplbdm are
            // returned as empty literals, and a non-numeric clientid becomes NULL and returns no
            // rows.
            string selectCmd =
                "SELECT fpzl_dm,'' as fpzl_mc,'' as fplbdm,'' as fp_dm,fp_dm,fpqh,fpzh,fs,fp_kczt_dm, rkrq,swjg_dm,swjg_mc  FROM GARVODOR_FP_KC where nsrdzdah=" + SysInfo.CurrentNSRDZDAH + " and clientid=" + SqlNumber(clientid);
            return Query(selectCmd);

        }
        #endregion

        #region  //根据分配明细调整发票总库存
        /// <summary>
        /// 根据分配明细调整发票总库存，返回调整后的库存结果集
        /// </summary>
        /// <param name="dsAvialable">GARVODOR_FP_KC表</param>
        /// <param name="dsUsed">分配明细表</param>
        /// <returns></returns>
        public static DataSet ShrinkUsedKC(DataSet dsAvialable, DataSet dsUsed)
        {
            if (dsAvialable == null || dsUsed == null)
            {
                throw new ArgumentNullException("the prarametors should not be null reference!");
            }
            if (dsUsed.Tables.Count == 0 || dsAvialable.Tables.Count == 0)
            {
                throw new ArgumentException("there should be one table in dataset at least!");
            }
            if (dsAvialable.Tables[0].Columns["FPZL_DM"] == null || dsAvialable.Tables[0].Columns["FP_DM"] == null || dsAvialable.Tables[0].Columns["FPQH"] == null || dsAvialable.Tables[0].Columns["FPZH"] == null || dsAvialable.Tables[0].Columns["FS"] == null ||
                dsUsed.Tables[0].Columns["FPZL_DM"] == null || dsUsed.Tables[0].Columns["FP_DM"] == null || dsUsed.Tables[0].Columns["FPQH"] == null || dsUsed.Tables[0].Columns["FPZH"] == null || dsUsed.Tables[0].Columns["FS"] == null)
            {
                throw new ArgumentException("excepted columns no found!");
            }

            string fpzl_dm = string.Empty;
            string fp_dm = string.Empty;
            DataView dvAvd = null;
            DataView dvUsed = null;
            DataTable zkc = dsAvialable.Tables[0].Clone();
            // As in SpliteZKC, stock rows must be sorted by type and code so that each group is
            // handled once.
            foreach (DataRow dr in dsAvialable.Tables[0].Rows)
            {
                if (!fpzl_dm.Equals(dr["FPZL_DM"].ToString()) || !fp_dm.Equals(dr["FP_DM"].ToString()))
                {
                    fpzl_dm = dr["FPZL_DM"].ToString();
                    fp_dm = dr["FP_DM"].ToString();
                    dvAvd = dsAvialable.Tables[0].DefaultView;
                    dvUsed = dsUsed.Tables[0].DefaultView;
                    dvAvd.RowFilter = "FPZL_DM='" + dr["FPZL_DM"].ToString() + "' and FP_DM='" + dr["FP_DM"].ToString() + "'";
                    dvUsed.RowFilter = "FPZL_DM='" + dr["FPZL_DM"].ToString() + "' and FP_DM='" + dr["FP_DM"].ToString() + "'";
                    DataTable dt = ShrinkUsedKCForOneHM(dvAvd, dvUsed);
                    zkc.Merge(dt);
                }

            }
            UpdateFS(zkc);//fs是发票总数量，使用了部分，总数量要调整
            zkc.DefaultView.Sort = "FPZL_DM,FP_DM,FPQH";
            DataSet result = new DataSet();
            result.Tables.Add(zkc.DefaultView.ToTable());
            return result;
        }

        /// <summary>
        /// 根据起止号码重新计算发票份数
        /// </summary>
        /// <param name="dt"></param>
        public static void UpdateFS(DataTable dt)
        {
            foreach (DataRow dr in dt.Rows)
            { 
                dr["FS"] = Convert.ToInt64(dr["FPZH"]) - (Convert.ToInt64(dr["FPQH"])- 1); 
                dr["SYSL"] = dr["FS"]; 
            }
        }

        /// <summary>
        /// Each allocation that overlaps this stock row falls into exactly one of four disjoint
        /// filters, and its bounds are clipped to the stock row; allocations lying wholly outside
        /// it are left out.
        /// </summary>
        private static DataTable ShrinkUsedKCForOneHM(DataView dvAvialable, DataView dvUsed)
        {
            DataTable dtAvialable = dvAvialable.ToTable();
            DataTable dtUsed = dvUsed.ToTable();
            DataView dvUsed1 = dtUsed.DefaultView;
            DataView dvAvialable1 = dtAvialable.DefaultView;
            DataTable dt = dtAvialable.Clone();
            DataTable dt1 = null; ;
            string fpqh, fpzh;
            foreach (DataRow dr in dtAvialable.Rows)
            {
                fpqh = dr["FPQH"].ToString();
                fpzh = dr["FPZH"].ToString();
                // Starts before the stock row and ends inside it: stock 0100-0200 with allocation
                // 0050-0150 gives 0100-0150.
                dvUsed1.RowFilter = "FPQH<'" + fpqh + "' and FPZH>='" + fpqh + "' and FPZH<='" + fpzh + "'";
                dt1 = dvUsed1.ToTable();
                //起始号码调整为库存的起始号码
                foreach (object rowOb in dt1.Rows)
                {
                    DataRow drTmp = (DataRow)rowOb;
                    drTmp["FPQH"] = fpqh;
                }
                dt.Merge(dt1);

                // Starts inside the stock row and ends past it, so only the end is pulled back to
                // the stock end.
                dvUsed1.RowFilter = "FPZH>'" + fpzh + "' and FPQH>='" + fpqh + "' and FPQH<='" + fpzh + "'";
                dt1 = dvUsed1.ToTable();
                //终止号码调整为库存的终止号码
                foreach (object rowOb in dt1.Rows)
                {
                    DataRow drTmp = (DataRow)rowOb;
                    drTmp["FPZH"] = fpzh;
                }
                dt.Merge(dt1);
                // Fully inside the stock row: merged as is, with no clipping.
                dvUsed1.RowFilter = "FPQH>='" + fpqh + "' and FPZH<='" + fpzh + "'";
                dt1 = dvUsed1.ToTable();
                dt.Merge(dt1);

                // Covers the whole stock row on both sides, so both bounds are replaced by the
                // stock row's own bounds.
                dvUsed1.RowFilter = "FPQH<'" + fpqh + "' and FPZH>'" + fpzh + "'";
                dt1 = dvUsed1.ToTable();
                foreach (object rowOb in dt1.Rows)
                {
                    DataRow drTmp = (DataRow)rowOb;
                    drTmp["FPQH"] = fpqh;
                    drTmp["FPZH"] = fpzh;
                }
                dt.Merge(dt1);
            }
            return dt;


        }
        #endregion
        #region 上传时需要根据已开票数量调整FPQH和FS
        /// <summary>
        /// 上传时根据已开票数量调整FPQH和FS
        /// 发票全部使用时删除该记录
        /// 发票使用了一部分时，起始号码后移，FS减去已开票数量
        /// </summary>
        public static void UpdateFSAndFPQH(DataSet ds)
        {
            int sysl;
            int fs;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Counts issued invoices for this row's type, code prefix and number range; FS
                // minus that count is what remains.
                sysl = getSYSL(dr["FPZL_DM"].ToString(), dr["FP_DM"].ToString(), dr["FPQH"].ToString(), dr["FPZH"].ToString());
                fs = Convert.ToInt32(dr["FS"])-sysl ;
                if (fs == 0)//发票都用了
                    dr.Delete();
                else
                {
                    dr["FS"] = fs;
                    dr["SYSL"] = dr["FS"];
                    // The start is moved forward by the issued count, keeping its width: FS 100,
                    // FPQH 00000001 and 30 issued give FS 70 and FPQH 00000031, which treats the
                    // issued invoices as the lowest numbers of the range.
                    string fphm = dr["FPQH"].ToString().Trim();
                    int length = fphm.Length;
                    Int64 phm = Convert.ToInt64(fphm) + sysl;
                    dr["FPQH"] = phm.ToString("D" + length.ToString());
                }
            }
            // Commits in memory only: deleted rows are detached and changed rows become Unchanged,
            // so the row states no longer show these edits.
            ds.AcceptChanges();
        }

        /// <summary>
        /// Loads every issued-invoice row for the current taxpayer and type, then counts those with
        /// FPHM between the given bounds using a DataTable filter.
        /// </summary>
        public static int getSYSL(string fpzldm,  string fpqh, string fpzh)
        {
          
            PeldaLin.GARVODOR.DataProveder.Service.DataProviderService dps = PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance;

            string selectString = "select * from GARVODOR_FP_KP where NSRSBH='" + SqlText(SysInfo.CurrentNSRSBH) + "' and FPZL_DM='" + SqlText(fpzldm) + "'";
            DataSet ds = Query(selectString);
            DataTable dt = ds.Tables[0];
            DataRow[] dr = dt.Select("FPHM>='" + fpqh + "' and FPHM<='" + fpzh + "'");
            return dr.Length;
        }

        /// <summary>
        /// Same load and count as the public overload, with an added YSFPDM condition on the stock
        /// code.
        /// </summary>
        private static int getSYSL(string fpzldm, string fpdm, string fpqh, string fpzh)
        {
            string selectString = "select * from GARVODOR_FP_KP where NSRSBH='" + SqlText(SysInfo.CurrentNSRSBH) + "' and FPZL_DM='" + SqlText(fpzldm) + "'";
            DataTable dt = Query(selectString).Tables[0];
            // An issued invoice keeps the first 12 characters of its stock code in YSFPDM.
            return dt.Select("YSFPDM='" + SqlText(fpdm.Length > 12 ? fpdm.Substring(0, 12) : fpdm) + "' and FPHM>='" + fpqh + "' and FPHM<='" + fpzh + "'").Length;
        }
        #endregion
    }
}
