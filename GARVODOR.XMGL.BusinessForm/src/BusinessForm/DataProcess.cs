/*
 * Pulls the tax authority's review results for locally pending project records in
 * GARVODOR_XMGL_BDCYDJB and GARVODOR_XMGL_JZYDJB and writes them back to the local database.
 * SyncXMGLUnAudit handles each table in turn. It reads pending rows with GetUnauditBDC or
 * GetUnauditJZ and sends them through the invoice query calls. When the reply's ITEM table holds
 * 1003 or 1004 codes, it updates project states through SyncXMGLBDCState or SyncXMGLJZState, then
 * rebuilds GARVODOR_XMGL_NSHD rows through SyncNSSXHDXX. Reply rows are matched to local rows by
 * QYDXMBH against SBID, and each sync step passes its SQL text to the DataProviderService
 * singleton as one array. NeedDispResult picks the rows worth reporting before any update, and
 * they are shown together in a SyncResult dialog.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Globalization;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;
using GARVODOR.XMGL.Models;
using Castle.ActiveRecord;
using PeldaLin.GARVODOR.ComManagement.Message;

namespace GARVODOR.XMGL.BusinessForm
{
    /// <summary>
    /// Has no fields, so its static methods share no state beyond the DataProviderService singleton
    /// and the global EnterpriseInfo and SysInfo values they read.
    /// </summary>
    public class DataProcess
    {
        /// <summary>
        /// Doubles each single quote so the text can sit inside a '...' SQL literal; for example
        /// it's becomes it''s. A null value gives the empty string instead of throwing.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Null, empty or all-blank input gives "0". Other text is parsed as a decimal with the
        /// invariant culture and written back the same way, so " 0.03 " becomes "0.03" whatever the
        /// machine's culture. NumberStyles.Float allows a sign, a decimal point and an exponent but
        /// not thousands separators, so "1,000" throws FormatException, and SyncNSSXHDXX does not
        /// catch it.
        /// </summary>
        private static string ToSqlNumber(object value)
        {
            string text = value == null ? "" : value.ToString().Trim();
            if (text == "")
            {
                return "0";
            }
            return decimal.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 获取一个虚拟表的ID值
        /// </summary>
        private static long GetTableId(string sbid, string tableName)
        {
            long rtnValue = 0;
            DataProviderService dataservice = Singleton<DataProviderService>.Instance;
            // The table name comes from the callers' constants, and only the SBID value is
            // escaped.
            string sql = string.Format("select id from {0} where SBID='{1}'", tableName, EscapeSql(sbid));

            // Convert.ToInt64 turns a null scalar into 0, so callers then work with id 0.
            rtnValue = Convert.ToInt64(dataservice.GetScalar(sql));
            return rtnValue;
        }

        /// <summary>
        /// 同步享受的优惠项目信息
        /// </summary>
        public static bool SyncNSSXHDXX(DataSet dsTaxML,string projectType)
        {
            // ITEM holds one row per returned project. NSSXHDXX and XXMX are read only in the
            // branch below, where they hold the nested detail rows linked by ITEM_Id and
            // NSSXHDXX_Id.
            DataTable dtItem = dsTaxML.Tables["ITEM"];
            DataTable dtNSSXHDXX = dsTaxML.Tables["NSSXHDXX"];
            DataTable dtXXMX = dsTaxML.Tables["XXMX"];

            string sql = "";
            DataProviderService dataService = Singleton<DataProviderService>.Instance;
            // idAll is set only for projectType "B" or "J"; any other type leaves it at 0.
            long idAll = 0;
            // Deletes and inserts are kept in separate lists so that every delete is placed ahead
            // of every insert in the final batch.
            ArrayList listAll = new ArrayList();
            ArrayList listDel = new ArrayList();
            for (int i = 0; i < dtItem.Rows.Count; i++)
            {
                // int.Parse throws on a blank or non-numeric returnCode, and nothing here catches
                // it. Only rows with code 1003 queue any statement, so a 1004 row leaves its NSHD
                // rows as they are.
                int swjgReturnCode = int.Parse(dtItem.Rows[i]["returnCode"].ToString());
                if (swjgReturnCode == 1003)//1003 审批通过
                {
                    if (projectType.Equals("B"))
                    {
                        idAll = GetTableId(dtItem.Rows[i]["QYDXMBH"].ToString(), "GARVODOR_XMGL_BDCYDJB");
                    }

                    if (projectType.Equals("J"))
                    {
                        idAll = GetTableId(dtItem.Rows[i]["QYDXMBH"].ToString(), "GARVODOR_XMGL_JZYDJB");
                    }

                    // Removing the project's existing NSHD rows for this type and taxpayer makes
                    // the inserts below a replacement, not an addition. An approved project with
                    // no matching XXMX rows ends with no NSHD rows at all.
                    sql = "delete from GARVODOR_XMGL_NSHD where Project_id=" + idAll.ToString() 
                        + " and PROJECTTYPE='" + projectType + "' and NSRDZDAH=" + EnterpriseInfo.NSRDZDAH;

                    listDel.Add(sql);

                    // Detail rows are looked up only when ITEM has no NSSXHDXX column. If it does,
                    // no inserts are queued, but the delete above still is.
                    if (!dsTaxML.Tables["ITEM"].Columns.Contains("NSSXHDXX"))
                    {
                        for (int j = 0; j < dtNSSXHDXX.Rows.Count; j++)
                        {
                            // The join works by comparing strings: the ITEM row leads to the
                            // NSSXHDXX rows with the same ITEM_Id, and those lead to the XXMX rows
                            // with the same NSSXHDXX_Id. Each XXMX row that matches yields one
                            // insert.
                            if (dtNSSXHDXX.Rows[j]["ITEM_Id"].ToString() == dtItem.Rows[i]["ITEM_Id"].ToString())
                            {
                                for (int k = 0; k < dtXXMX.Rows.Count; k++)
                                {
                                    if (dtNSSXHDXX.Rows[j]["NSSXHDXX_Id"].ToString() == dtXXMX.Rows[k]["NSSXHDXX_Id"].ToString())
                                    {
                                        // Text columns go through EscapeSql, and SL and SREBL go
                                        // through ToSqlNumber, so SL "0.03" with a blank SREBL
                                        // gives the values ...,0.03,0,...
                                        sql = "INSERT INTO GARVODOR_XMGL_NSHD (Project_id,  NSRDZDAH, ZSXM_DM, ZSPM_DM, SL, SREBL, ZSFS_MC, PROJECTTYPE)"
                                       + " VALUES (" + idAll.ToString() + "," + EnterpriseInfo.NSRDZDAH + ",'" + EscapeSql(dtXXMX.Rows[k]["ZSXM_DM"])
                                       + "','" + EscapeSql(dtXXMX.Rows[k]["ZSPM_DM"]) + "'," + ToSqlNumber(dtXXMX.Rows[k]["SL"])
                                       + "," + ToSqlNumber(dtXXMX.Rows[k]["SREBL"])
                                       + ",'" + EscapeSql(dtXXMX.Rows[k]["ZSFS_MC"]) + "','" + projectType + "')";

                                        listAll.Add(sql);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // With 2 deletes and 3 inserts, the array has 5 slots: slots 0–1 hold the deletes and
            // slots 2–4 hold listAll[0..2].
            string[] arrSql = new string[listDel.Count + listAll.Count];
            for (int m = 0; m < listDel.Count; m++)
            {
                arrSql[m] = listDel[m].ToString();
            }
            for (int n = listDel.Count; n < (listAll.Count + listDel.Count); n++)
            {
                arrSql[n] = listAll[n - listDel.Count].ToString();
            }

            // The whole batch goes in one call, and that call's boolean is the method's result.
            return dataService.ExcuteCommandWithNonData(arrSql);
        }

        /// <summary>
        /// 获取未审核存在的国地维表的状态
        /// </summary>
        public static DataSet GetUnauditBDC()
        {
            DataProviderService dataservice = Singleton<DataProviderService>.Instance;
            // Selects the current taxpayer's rows whose state is not 0, 1, 4, 12 or 14. The
            // aliases give the outgoing DataSet the QYDXMBH and SWDXMBH column names that the
            // reply's ITEM table also carries.
            string sql = "select NSRDZDAH,sbid as QYDXMBH,XMMC,XMBH as SWDXMBH from GARVODOR_XMGL_BDCYDJB"
                + " where nsrdzdah=" + EnterpriseInfo.NSRDZDAH + " and (state not in(0,1,4,12,14))";

            return dataservice.QueryData(sql);
        }

        /// <summary>
        /// 获取未审核的减征余额表状态，并返回记录集
        /// </summary>
        public static DataSet GetUnauditJZ()
        {
            DataProviderService dataservice = Singleton<DataProviderService>.Instance;
            // Same query as GetUnauditBDC, run against GARVODOR_XMGL_JZYDJB.
            string sql = "select NSRDZDAH,sbid as QYDXMBH,XMMC,XMBH as SWDXMBH from GARVODOR_XMGL_JZYDJB"
                + " where nsrdzdah=" + EnterpriseInfo.NSRDZDAH + " and (state not in(0,1,4,12,14))";

            return dataservice.QueryData(sql);
        }

        /// <summary>
        /// 同步修改了的国地维表状态，并更新审批信息
        /// </summary>
        public static bool SyncXMGLBDCState(DataSet dsTaxML)
        {
            // Any exception, such as an unparsable code or date or a project with no local row,
            // makes the method return false. No statement has run at that point, because execution
            // happens only at the end.
            try
            {
                DataTable dtItem = dsTaxML.Tables["ITEM"];
                string sql = "";
                ArrayList list = new ArrayList();
                string strSQL = "";  //查询条件
                DataProviderService dataservice = Singleton<DataProviderService>.Instance;
                StringBuilder sbID = new StringBuilder();
                string comma = "";
                foreach (DataRow dr in dtItem.Rows)
                {
                    // Builds a quoted list such as 'A1','B2' from the returned QYDXMBH values.
                    sbID.Append(comma + "'" + EscapeSql(dr["QYDXMBH"]) + "'");
                    comma = ",";
                }
                strSQL = "select id,state from GARVODOR_XMGL_BDCYDJB where nsrdzdah="
                    + EnterpriseInfo.NSRDZDAH + " and sbid in (" + sbID.ToString() + ")";
                // One query fetches id and state for every returned project, and the loop then
                // finds each project's state in this table in memory.
                DataTable tbLocalState = dataservice.GetTable(strSQL);

                string sqlID = "", sqlState = "", returnDate = "";
                DataRow[] drArray = null;
                int localState;
                string sbid = "";
                for (int i = 0; i < dtItem.Rows.Count; i++)
                {
                    sbid = dtItem.Rows[i]["QYDXMBH"].ToString();
                    int returnCode = int.Parse(dtItem.Rows[i]["returnCode"].ToString());

                    // GetTableId maps the SBID to the local id, which then selects the row in
                    // tbLocalState. If no row matches, drArray[0] throws and the catch returns
                    // false.
                    sqlID = "id=" + GetTableId(sbid, "GARVODOR_XMGL_BDCYDJB");
                    // DateTime.Parse reads the reply's date with the current culture, and it is
                    // rewritten in year-month-day form for the SQL literal.
                    returnDate = DateTime.Parse(dtItem.Rows[i]["returnDate"].ToString()).ToString("yyyy-MM-dd");

                    drArray = tbLocalState.Select(sqlID);
                    localState = int.Parse(drArray[0]["State"].ToString());

                    // Passing i makes the helper read this project's own ITEM and opinion rows. An
                    // empty result means the state and code pair needs no change; for example,
                    // local state 2 with a code other than 1003 or 1004 queues nothing.
                    sqlState = GetUpdateValueSubSql(localState, returnCode, returnDate, dsTaxML, i);

                    if (!string.IsNullOrEmpty(sqlState))
                    {
                        // The id is looked up again through GetTableId rather than taken from
                        // sqlID, and it gives the same value.
                        sql = "update GARVODOR_XMGL_BDCYDJB set " + sqlState + " where nsrdzdah=" + EnterpriseInfo.NSRDZDAH
                            + " and id=" + GetTableId(sbid, "GARVODOR_XMGL_BDCYDJB").ToString();

                        list.Add(sql);
                    }
                }

                string[] arrSql = new string[list.Count];
                for (int j = 0; j < list.Count; j++)
                {
                    arrSql[j] = list[j].ToString();
                }

                // All updates run in one call, so none is issued unless every row above was parsed
                // and matched.
                return dataservice.ExcuteCommandWithNonData(arrSql);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 同步修改了的减征余额表状态，并更新审批信息
        /// </summary>
        public static bool SyncXMGLJZState(DataSet dsTaxML)
        {
            try
            {
                // Same flow as SyncXMGLBDCState, run against GARVODOR_XMGL_JZYDJB. Here the date
                // is parsed before the id lookup, which only changes which failure reaches the
                // catch first.
                DataTable dtItem = dsTaxML.Tables["ITEM"];
                ArrayList list = new ArrayList();
                string sql = "";
                string strSQL = "";  //查询条件
                DataProviderService dataservice = Singleton<DataProviderService>.Instance;
                StringBuilder sbID = new StringBuilder();
                string comma = "";
                foreach (DataRow dr in dtItem.Rows)
                {
                    sbID.Append(comma + "'" + EscapeSql(dr["QYDXMBH"]) + "'");
                    comma = ",";
                }
                strSQL = "select id,state from GARVODOR_XMGL_JZYDJB where nsrdzdah="
                    + EnterpriseInfo.NSRDZDAH + " and sbid in (" + sbID.ToString() + ")";
                DataTable tbLocalState = dataservice.GetTable(strSQL);
                string sqlID = "", sqlState = "", returnDate = "";
                DataRow[] drArray = null;
                int localState;
                string sbid = "";
                for (int i = 0; i < dtItem.Rows.Count; i++)
                {
                    sbid = dtItem.Rows[i]["QYDXMBH"].ToString();
                    int returnCode = int.Parse(dtItem.Rows[i]["returnCode"].ToString());
                    returnDate = DateTime.Parse(dtItem.Rows[i]["returnDate"].ToString()).ToString("yyyy-MM-dd");

                    sqlID = "id=" + GetTableId(sbid.ToString(), "GARVODOR_XMGL_JZYDJB");

                    drArray = tbLocalState.Select(sqlID);
                    localState = int.Parse(drArray[0]["State"].ToString());

                    sqlState = GetUpdateValueSubSql(localState, returnCode, returnDate, dsTaxML, i);

                    if (!string.IsNullOrEmpty(sqlState))
                    {
                        sql = "update GARVODOR_XMGL_JZYDJB set " + sqlState + " where nsrdzdah=" + EnterpriseInfo.NSRDZDAH
                            + " and id=" + GetTableId(sbid.ToString(), "GARVODOR_XMGL_JZYDJB").ToString();

                        list.Add(sql);
                    }
                }

                string[] arrSql = new string[list.Count];
                for (int j = 0; j < list.Count; j++)
                {
                    arrSql[j] = list[j].ToString();
                }

                return dataservice.ExcuteCommandWithNonData(arrSql);
            }
            catch (Exception)
            {
                // As in the BDC version, any failure while building or running the batch returns
                // false.
                return false;
            }
        }

        /// <summary>
        /// 解析出不同的状态的修改值
        /// </summary>
        private static int GetLocalStatusCode(int oldLocalState,int newReturnState)
        {
            // Maps local states 2, 7 and 11 to 3, 8 and 12 on code 1003 and to 4, 9 and 13 on code
            // 1004. Every other pair gives -1. These are the same target states that
            // GetUpdateValueSubSql writes into STATE.
            int rtnValue = oldLocalState;
            switch (rtnValue)
            {
                case 2: //考核办理
                    if (newReturnState == 1003)
                    {
                        return 3;//已核准
                    }
                    else if (newReturnState == 1004)
                    {
                        return 4;//未通过
                    }
                    break;
                case 7://变更办理
                    if (newReturnState == 1003)
                    {
                        return 8;//已核准
                    }
                    else if (newReturnState == 1004)
                    {
                        return 9;//未通过
                    }
                    break;
                case 11://终止办理
                    if (newReturnState == 1003)
                    {
                        return 12;//已核准
                    }
                    else if (newReturnState == 1004)
                    {
                        return 13;//未通过
                    }
                    break;
            }

            return -1;
        }

        /// <summary>
        /// 返回修改语句
        /// </summary>
        private static string GetUpdateValueSubSql(int oldLocalState, int newReturnState, DataSet dsTaxML)
        {
            string rtnValue = "";
            string strSpyj = "";
            // The opinion is read from the separate SSGLYYJ table only when ITEM has no column of
            // that name. Only that table's first row is read, and Rows[0] throws if the table is
            // empty.
            if (!dsTaxML.Tables["ITEM"].Columns.Contains("SSGLYYJ"))
            {
                strSpyj = dsTaxML.Tables["SSGLYYJ"].Rows[0]["CLYJ"].ToString();
            }
            else
            {
                strSpyj = "";
            }

            string summary;
            string opinion;
            // Returns a SET fragment for the update. Every state and code pair not listed leaves
            // it empty, which the sync methods treat as no update.
            switch (oldLocalState)
            {
                case 2: //考核办理
                    if (newReturnState == 1003)
                    {
                        // Approval from state 2 also stores the authority's SWDXMBH as XMBH, taken
                        // from ITEM's first row, and stores today's date as SPRQ.
                        rtnValue = string.Format(" STATE=3,SPRQ='{0}',XMBH='{1}',SPYJ='{2}' ",
                             DateTime.Today.ToString("yyyy-MM-dd"), EscapeSql(dsTaxML.Tables["ITEM"].Rows[0]["SWDXMBH"]), EscapeSql(strSpyj));
                    }
                    else if (newReturnState == 1004)
                    {
                        rtnValue = " STATE=4,SPYJ='" + EscapeSql(strSpyj) + "' ";
                    }
                    break;
                case 7://变更办理
                    if (newReturnState == 1003)
                    {
                        // Approvals from states 7 and 11 date different columns, BGSPRQ and ZXSPRQ
                        // respectively.
                        rtnValue = string.Format(" STATE=8,BGSPRQ='{0}',SPYJ='{1}' ",
                             DateTime.Today.ToString("yyyy-MM-dd"), EscapeSql(strSpyj));
                    }
                    else if (newReturnState == 1004)
                    {
                        rtnValue = " STATE=9,SPYJ='" + EscapeSql(strSpyj) + "' ";
                    }
                    break;
                case 11://终止办理
                    if (newReturnState == 1003)
                    {
                        rtnValue = string.Format(" STATE=12,ZXSPRQ='{0}',SPYJ='{1}' ",
                             DateTime.Today.ToString("yyyy-MM-dd"), EscapeSql(strSpyj));
                    }
                    else if (newReturnState == 1004)
                    {
                        // A rejected termination stores a labelled summary in place of the single
                        // opinion. The SSGLYYJ line is always added when that table is used, while
                        // the ZGKSYJ and ZGSWJGYJ lines are added only when non-empty, and each
                        // line ends in CRLF. For example, opinions A, empty and B give the SSGLYYJ
                        // line with A, then the ZGSWJGYJ line with B.
                        summary = "";
                        opinion = "";
                        if (!dsTaxML.Tables["ITEM"].Columns.Contains("SSGLYYJ"))
                        {
                            summary = summary + "税收管理员意见：" + dsTaxML.Tables["SSGLYYJ"].Rows[0]["CLYJ"].ToString() + "\r\n";
                        }

                        if (!dsTaxML.Tables["ITEM"].Columns.Contains("ZGKSYJ"))
                        {
                            opinion = dsTaxML.Tables["ZGKSYJ"].Rows[0]["CLYJ"].ToString();
                            if (!string.IsNullOrEmpty(opinion))
                            {
                                summary = summary + "主管科所意见：" + opinion + "\r\n";
                            }
                        }

                        if (!dsTaxML.Tables["ITEM"].Columns.Contains("ZGSWJGYJ"))
                        {
                            opinion = dsTaxML.Tables["ZGSWJGYJ"].Rows[0]["CLYJ"].ToString();
                            if (!string.IsNullOrEmpty(opinion))
                            {
                                summary = summary + "主管税务机关意见：" + opinion + "\r\n";
                            }
                        }
                        strSpyj = summary;
                        rtnValue = " STATE=13,SPYJ='" + EscapeSql(strSpyj) + "' ";
                    }
                    break;
            }

            return rtnValue;
        }

        /// <summary>
        /// 返回修改语句
        /// </summary>
        private static string GetUpdateValueSubSql(int oldLocalState, int newReturnState, string returnDate, DataSet dsTaxML, int row)
        {
            // Same as the overload above, except the approval date stored is the authority's
            // return date and not today, and the bureau's number and opinions are those of the project's own row.
            string rtnValue = "";
            string strSpyj = "";
            // Indexing by row assumes each opinion table has a row at the same position as the
            // project's ITEM row. A shorter table throws, and the calling sync method turns that
            // into false.
            if (!dsTaxML.Tables["ITEM"].Columns.Contains("SSGLYYJ"))
            {
                strSpyj = dsTaxML.Tables["SSGLYYJ"].Rows[row]["CLYJ"].ToString();
            }
            else
            {
                strSpyj = "";
            }

            string summary;
            string opinion;

            switch (oldLocalState)
            {
                case 2: //考核办理
                    if (newReturnState == 1003)
                    {
                        // The SWDXMBH written as XMBH is the one from this project's ITEM row.
                        rtnValue = string.Format(" STATE=3,SPRQ='{0}',XMBH='{1}',SPYJ='{2}' ",
                             EscapeSql(returnDate), EscapeSql(dsTaxML.Tables["ITEM"].Rows[row]["SWDXMBH"]), EscapeSql(strSpyj));
                    }
                    else if (newReturnState == 1004)
                    {
                        rtnValue = " STATE=4,SPYJ='" + EscapeSql(strSpyj) + "' ";
                    }
                    break;
                case 7://变更办理
                    if (newReturnState == 1003)
                    {
                        rtnValue = string.Format(" STATE=8,BGSPRQ='{0}',SPYJ='{1}' ",
                             EscapeSql(returnDate), EscapeSql(strSpyj));
                    }
                    else if (newReturnState == 1004)
                    {
                        rtnValue = " STATE=9,SPYJ='" + EscapeSql(strSpyj) + "' ";
                    }
                    break;
                case 11://终止办理
                    if (newReturnState == 1003)
                    {
                        rtnValue = string.Format(" STATE=12,ZXSPRQ='{0}',SPYJ='{1}' ",
                             EscapeSql(returnDate), EscapeSql(strSpyj));
                    }
                    else if (newReturnState == 1004)
                    {
                        // Builds the same labelled summary as the other overload, read from row
                        // row of each opinion table.
                        summary = "";
                        opinion = "";
                        if (!dsTaxML.Tables["ITEM"].Columns.Contains("SSGLYYJ"))
                        {
                            summary = summary + "税收管理员意见：" + dsTaxML.Tables["SSGLYYJ"].Rows[row]["CLYJ"].ToString() + "\r\n";
                        }

                        if (!dsTaxML.Tables["ITEM"].Columns.Contains("ZGKSYJ"))
                        {
                            opinion = dsTaxML.Tables["ZGKSYJ"].Rows[row]["CLYJ"].ToString();
                            if (!string.IsNullOrEmpty(opinion))
                            {
                                summary = summary + "主管科所意见：" + opinion + "\r\n";
                            }
                        }

                        if (!dsTaxML.Tables["ITEM"].Columns.Contains("ZGSWJGYJ"))
                        {
                            opinion = dsTaxML.Tables["ZGSWJGYJ"].Rows[row]["CLYJ"].ToString();
                            if (!string.IsNullOrEmpty(opinion))
                            {
                                summary = summary + "主管税务机关意见：" + opinion + "\r\n";
                            }
                        }
                        strSpyj = summary;
                        rtnValue = " STATE=13,SPYJ='" + EscapeSql(strSpyj) + "' ";
                    }
                    break;
            }

            return rtnValue;
        }

        /// <summary>
        /// 同步国地维未完结的表状态
        /// </summary>
        public static bool SyncXMGLUnAudit(out string errcode, out string errmsg)
        {
            // flag becomes the method's result. It stays false unless at least one table reaches
            // its sync step.
            DataSet dsUnAudit;
            DataSet dsResult = new DataSet();
            DataTable dtBDCDisp = new DataTable();
            DataTable dtJZDisp = new DataTable();
            DataTable dtResultDisp = new DataTable();
            DataTable dtSucCoSBIDs = new DataTable();
            bool flag = false;
            bool bdcFailed = false;
            errcode = "";
            errmsg = "";

            bool isBDCQY = false;
            // A table is queried when the SysInfo flag is set, or, as checked below, when any of
            // its records is in state 2, 7 or 11, the states the update mapping acts on.
            if (SysInfo.IsBDCQY)
            {
                isBDCQY = true;
            }

            bool isJZQY = false;
            if (SysInfo.IsJZQY)
            {
                isJZQY = true;
            }

            string strWhere = "STATE IN (2,7,11)";
            ActiveRecordBase[] arYDJB = BDCYDJB.FindAll(strWhere, null);
            if (arYDJB.Length > 0)
            {
                isBDCQY = true;
            }

            arYDJB = JZYDJB.FindAll(strWhere, null);
            if (arYDJB.Length > 0)
            {
                isJZQY = true;
            }

            if (isBDCQY)
            {
                dsUnAudit = DataProcess.GetUnauditBDC();
                // Nothing is sent when there are no pending rows.
                if (dsUnAudit != null && dsUnAudit.Tables[0].Rows.Count > 0)
                {
                    // The reply is synced only when the call returns a DataSet and errcode is "1".
                    dsResult = invoice.xmgl_bdc_jgcx(dsUnAudit, ref errcode, ref errmsg);
                    if (dsResult != null && errcode == "1")
                    {
                        // NHD rows are rebuilt only after the state update succeeds. bdcFailed
                        // records this table's outcome, because flag is reused by the JZ pass.
                        if (DataProcess.NeedDispResult("B", dsResult, out dtBDCDisp))
                        {
                            dtSucCoSBIDs = dtBDCDisp.Copy();
                            flag = DataProcess.SyncXMGLBDCState(dsResult);

                            if (flag)
                            {
                                flag = DataProcess.SyncNSSXHDXX(dsResult,"B");
                            }
                            bdcFailed = !flag;
                        }
                    }
                }
            }

            // The first table's outcome is kept, so that the second table's result cannot hide
            // its failure.
            string bdcErrcode = errcode, bdcErrmsg = errmsg;
            if (isJZQY)
            {
                dsUnAudit = DataProcess.GetUnauditJZ();
                if (dsUnAudit != null && dsUnAudit.Tables[0].Rows.Count > 0)
                {
                    // errcode and errmsg are passed by ref again here, so the JZ call can
                    // overwrite the BDC values.
                    dsResult = invoice.xmgl_jz_jgcx(dsUnAudit, ref errcode, ref errmsg);
                    if (dsResult != null && errcode == "1")
                    {
                        if (DataProcess.NeedDispResult("J", dsResult, out dtJZDisp))
                        {
                            dtSucCoSBIDs = dtJZDisp.Copy();
                            flag = DataProcess.SyncXMGLJZState(dsResult);
                            if (flag)
                            {
                                flag = DataProcess.SyncNSSXHDXX(dsResult, "J");
                            }
                        }
                    }
                }
            }
            // A BDC error code other than "1" is restored and forces false even if the JZ pass
            // succeeded. For example, BDC "0" and JZ "1" give errcode "0" and the result false. A
            // skipped BDC call leaves bdcErrcode empty, so the JZ code stands.
            if (bdcErrcode != "" && bdcErrcode != "1")
            {
                errcode = bdcErrcode;
                errmsg = bdcErrmsg;
                bdcFailed = true;
            }
            if (bdcFailed)
            {
                flag = false;
            }

            // Clearing the primary keys makes Merge append the JZ rows instead of matching them by
            // key. MissingSchemaAction.Add brings in the JZ columns, which matters when the BDC
            // table is still the empty column-less one.
            dtResultDisp = dtBDCDisp.Copy();
            dtResultDisp.PrimaryKey = null;
            dtJZDisp.PrimaryKey = null;
            dtResultDisp.Merge(dtJZDisp, false, MissingSchemaAction.Add);

            if (dtResultDisp.Rows.Count > 0)
            {
                // The dialog is modal and is shown only when at least one row is to be reported.
                SyncResult frmResult = new SyncResult(dtResultDisp);
                frmResult.ShowDialog();
            }

            // The result is true only when at least one pass synced successfully and the BDC pass
            // neither failed nor returned an error code.
            return flag;
        }

        /// <summary>
        /// 判断是否需要显示同步结果
        /// </summary>
        private static bool NeedDispResult(string type,DataSet ds, out DataTable dtDisp)
        {
            bool flag = false;
            // dtDisp always gets ITEM's columns, even when no rows are added.
            dtDisp = ds.Tables["ITEM"].Clone();

            foreach (DataRow dr in ds.Tables["ITEM"].Rows)
            {
                // A single 1003 or 1004 row is enough to report, and it is also what lets the
                // caller go on to sync.
                if (dr["returnCode"].ToString() == "1003"
                    || dr["returnCode"].ToString() == "1004")
                {
                    flag = true;
                    break;
                }
            }

            if (flag)
            {
                DataRow[] drArray;
                string strFilter = "";
                DataTable dtSucCoSBIDs = ds.Tables["ITEM"];
                // This runs before the state update, so the local states read here are those left
                // by earlier syncs.
                DataTable dtTemp = DataProcess.GetLocalSucceedID(type);

                // Keeps 1003 and 1004 rows whose QYDXMBH is not a local SBID already in state 5, 4
                // or 9, so those projects are not reported again.
                strFilter = "(returnCode=1003 or returnCode=1004) and QYDXMBH not in ("
                    + DataProcess.FilterSucceedSBID(dtTemp) + ")";
                drArray = dtSucCoSBIDs.Select(strFilter);
                foreach (DataRow drTemp in drArray)
                {
                    // ImportRow copies each row's values into dtDisp, leaving the reply's table
                    // unchanged.
                    dtDisp.ImportRow(drTemp);
                }
            }

            return flag;
        }

        /// <summary>
        /// 获取本地已经完成的业务的ID集
        /// </summary>
        private static DataTable GetLocalSucceedID(string type)
        {
            string strSQL = "";
            DataProviderService dataservice = Singleton<DataProviderService>.Instance;
            if (type.Equals("B"))
            {
                // Only types "B" and "J" set a query, each reading its own table.
                strSQL = "select SBID from GARVODOR_XMGL_BDCYDJB where (STATE=5 or STATE=4 or STATE=9) and nsrdzdah="
                    + EnterpriseInfo.NSRDZDAH;
            }

            if (type.Equals("J"))
            {
                strSQL = "select SBID from GARVODOR_XMGL_JZYDJB where (STATE=5 or STATE=4 or STATE=9) and nsrdzdah="
                    + EnterpriseInfo.NSRDZDAH;
            }

            return dataservice.GetTable(strSQL);
        }

        /// <summary>
        /// 将本地已经完成的业务的ID集组成一个字符串使用
        /// </summary>
        private static string FilterSucceedSBID(DataTable dtID)
        {
            if (dtID != null && dtID.Rows.Count > 0)
            {
                DataTable dtSucCoSBIDs = dtID;
                StringBuilder sb = new StringBuilder();
                string comma = "";
                foreach (DataRow dr in dtSucCoSBIDs.Rows)
                {
                    // SBIDs X1 and Y'2 give 'X1','Y''2'.
                    sb.Append(comma + "'" + EscapeSql(dr["SBID"]) + "'");
                    comma = ",";
                }
                return sb.ToString();
            }

            // The -1 keeps the caller's not-in list from being empty when no local row qualifies.
            return "-1";
        }

    }
}
