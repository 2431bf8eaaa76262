/*
 * Manages rows of GARVODOR_WTDZ_DZXXMXLR on top of the WTDZMainModel form. Reading goes through
 * loadData, which joins each row to GARVODOR_WTDZ_BDZRXXDJ and applies the query arguments.
 * loadDisplayData then swaps code columns for readable names. Inserts and edits go through
 * AURecordWindow, and deletes go through an ID list built from the selection. Rows arrive from an
 * Excel template import or a server pull in getServerInfo, and uploadData sends unsent rows out
 * and sets SCBZ to 'Y' on the IDs the server returns. delRocord, updateRocord, printData and
 * uploadData all read the selected row indexes from getHanleIndexArr and resolve them against
 * base.data.
 */
namespace PeldaLin.GARVODOR.Entrusted
{
    using DevExpress.XtraReports.UI;
    using PeldaLin.GARVODOR.BizCodes;
    using PeldaLin.GARVODOR.ComManagement.Message;
    using PeldaLin.GARVODOR.LogServices;
    using PeldaLin.GARVODOR.WTDZ;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public class DJXXMXLR : WTDZMainModel
    {
        /// <summary>
        /// Disposed in Dispose when set; InitializeComponent never assigns it, so it stays null
        /// unless something else does.
        /// </summary>
        private IContainer components;

        public DJXXMXLR()
        {
            this.InitializeComponent();
        }

        protected override void addRecord()
        {
            // The "djxxmx" key is handed to AURecordWindow, and insert mode passes no row indexes
            // and no data.
            AURecordWindow window = new AURecordWindow("djxxmx");
            window.setRecordStatus("insert", null, null);
            window.ShowDialog();
        }

        protected override void updateRocord()
        {
            AURecordWindow window = new AURecordWindow("djxxmx");
            // Update mode passes the selected row indexes together with base.data so the window
            // can read the chosen rows.
            window.setRecordStatus("update", base.getHanleIndexArr(), base.data);
            window.ShowDialog();
        }

        /// <summary>
        /// Returns the same two values for any input, a status "1" in the first slot and a pass
        /// message in the second, so imported data is never rejected here.
        /// </summary>
        public override string[] checkData(DataTable checkData)
        {
            string[] strArray = new string[2];
            strArray[0] = "1";
            strArray[1] = "检查通过！";
            return strArray;
        }

        protected override bool delRocord()
        {
            int[] hanleIndexArr = base.getHanleIndexArr();
            DataTable data = base.data;
            // Builds a parenthesised ID list; selected indexes [0,2] whose rows hold IDs 5 and 9
            // give "(5,9)".
            string str = "(";
            for (int i = 0; i < hanleIndexArr.Length; i++)
            {
                str = str + data.Rows[hanleIndexArr[i]]["ID"];
                if (i != (hanleIndexArr.Length - 1))
                {
                    str = str + ",";
                }
            }
            str = str + ")";
            // A true result from Execute means success; otherwise a message box is shown, the ID
            // list is logged as an error and false is returned.
            if (DBHandle.Execute("delete from GARVODOR_WTDZ_DZXXMXLR where ID in " + str))
            {
                return true;
            }
            MessageBox.Show("信息删除失败！");
            LogService.WriteLog(LogType.Error, "代征明细信息变删除出错！删除ID为" + str);
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted literal, for example
        /// O'Neil becomes O''Neil; loadData runs every filter value through it.
        /// </summary>
        private static string escapeSql(string value)
        {
            return value.Replace("'", "''");
        }

        protected override string getExcelPath()
        {
            // Name of the Excel template file used for import.
            return "代征明细信息模板.xls";
        }

        public override string getFunctionDesc()
        {
            return "登记信息明细录入";
        }

        /// <summary>
        /// Asks the remote service for DZXX and copies each returned ITEM row into a new local row.
        /// Nothing happens, and no message is shown, unless errorCode is "1" and an ITEM table
        /// exists.
        /// </summary>
        public override void getServerInfo()
        {
            Hashtable subPackageInfo = new Hashtable();
            subPackageInfo["showMsg"] = "正在查询代征人信息...";
            subPackageInfo["requestSubPackageId"] = "com.peldalin.gsgl.sbxx.WTDZBuinessProcess";
            subPackageInfo["serviceIDType"] = ServiceIDType.CoreProcess;
            string serviceID = "1";
            string errorCode = "";
            string errorMsg = "";
            DataSet returnData = null;
            IEDSDataTrans.uploadBDZRXX("<action>query</action><queryOBJ>DZXX</queryOBJ>", serviceID, out errorCode, out errorMsg, out returnData, subPackageInfo);
            if (errorCode.Equals("1") && ((returnData != null) && ((returnData.Tables.Count > 0) && (returnData.Tables["ITEM"] != null))))
            {
                // The 1=0 condition returns no rows but still gives the table's full column
                // schema, so NewRow has every column and the set can be handed to Update.
                DataSet detailSet = DBHandle.Query("select * from GARVODOR_WTDZ_DZXXMXLR where 1=0 ");
                DataTable table = detailSet.Tables[0];
                DataTable items = returnData.Tables["ITEM"];
                for (int i = 0; i < items.Rows.Count; i++)
                {
                    DataRow row = table.NewRow();
                    // Server column names differ from local ones: NSRDZDAH goes to DZID, DJSBH to
                    // SBH, ZSXM to ZSPM, ZSPM to SM and YNSSDE to YSSDE.
                    row["DZID"] = items.Rows[i]["NSRDZDAH"].ToString();
                    row["NSRMC"] = items.Rows[i]["NSRMC"].ToString();
                    row["ZZLX"] = items.Rows[i]["ZZLX"].ToString();
                    row["SBH"] = items.Rows[i]["DJSBH"].ToString();
                    row["ZSPM"] = items.Rows[i]["ZSXM"].ToString();
                    row["SM"] = items.Rows[i]["ZSPM"].ToString();
                    row["YSSDE"] = items.Rows[i]["YNSSDE"].ToString();
                    row["SL"] = items.Rows[i]["SL"].ToString();
                    // Pulled rows are marked 'Y', the value loadData treats as already uploaded
                    // and uploadData skips.
                    row["SCBZ"] = "Y";
                    row["YNSE"] = items.Rows[i]["YNSE"].ToString();
                    table.Rows.Add(row);
                }
                DataSet[] datas = new DataSet[] { detailSet };
                string[] tableNames = new string[] { "GARVODOR_WTDZ_DZXXMXLR" };
                // The boolean from DBHandle.Update only chooses which message box to show.
                if (DBHandle.Update(datas, tableNames))
                {
                    MessageBox.Show("更新数据成功！");
                }
                else
                {
                    MessageBox.Show("更新数据失败！");
                }
            }
        }

        /// <summary>
        /// Maps column name to template header caption; unlike getDisplayCols it includes DZID.
        /// </summary>
        public override System.Collections.Hashtable getImportCols()
        {
            Hashtable hashtable = new Hashtable();
            hashtable.Add("DZID", "代征人序号");
            hashtable.Add("NSRMC", "纳税人名称");
            hashtable.Add("ZZLX", "证照类型");
            hashtable.Add("SBH", "识别号/证件号");
            hashtable.Add("ZSPM", "征收品目");
            hashtable.Add("SM", "税目");
            hashtable.Add("YSSDE", "应税所得额");
            hashtable.Add("SL", "税率");
            hashtable.Add("YNSE", "应纳税额");
            return hashtable;
        }

        public override DataTable getImportTableStyle()
        {
            // Every column is string-typed, and the column set matches the keys of getImportCols.
            DataTable table = new DataTable("GARVODOR_WTDZ_DZXXMXLR");
            table.Columns.Add("DZID", typeof(string));
            table.Columns.Add("NSRMC", typeof(string));
            table.Columns.Add("ZZLX", typeof(string));
            table.Columns.Add("SBH", typeof(string));
            table.Columns.Add("ZSPM", typeof(string));
            table.Columns.Add("SM", typeof(string));
            table.Columns.Add("YSSDE", typeof(string));
            table.Columns.Add("SL", typeof(string));
            table.Columns.Add("YNSE", typeof(string));
            return table;
        }

        /// <summary>
        /// The same captions as the import map without DZID, so the grid does not show that column.
        /// </summary>
        protected override Hashtable getDisplayCols()
        {
            Hashtable hashtable = new Hashtable();
            hashtable.Add("NSRMC", "纳税人名称");
            hashtable.Add("ZZLX", "证照类型");
            hashtable.Add("SBH", "识别号/证件号");
            hashtable.Add("ZSPM", "征收品目");
            hashtable.Add("SM", "税目");
            hashtable.Add("YSSDE", "应税所得额");
            hashtable.Add("SL", "税率");
            hashtable.Add("YNSE", "应纳税额");
            return hashtable;
        }

        public override object[] importData(DataTable ttemp)
        {
            DataSet set = DBHandle.Query("select * from GARVODOR_WTDZ_DZXXMXLR where 1=0 ");
            // Starts at index 1, so row 0 of ttemp is never imported.
            for (int i = 1; i < ttemp.Rows.Count; i++)
            {
                DataRow row = set.Tables[0].NewRow();
                for (int j = 0; j < ttemp.Columns.Count; j++)
                {
                    // Columns in ttemp that the target table lacks are ignored, and target columns
                    // missing from ttemp stay unset.
                    if (set.Tables[0].Columns.Contains(ttemp.Columns[j].ColumnName))
                    {
                        row[ttemp.Columns[j].ColumnName] = ttemp.Rows[i][ttemp.Columns[j].ColumnName];
                    }
                }
                set.Tables[0].Rows.Add(row);
            }
            // The caller receives a pair: the target table name, then the dataset holding the new
            // rows.
            object[] objArray = new object[2];
            objArray[0] = "GARVODOR_WTDZ_DZXXMXLR";
            objArray[1] = set;
            return objArray;
        }

        public override dataCollect initQueryControl()
        {
            return new EntrustedCollectorForm();
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(0x34d, 0x1bc);
            this.Name = "DJXXMXLR";
            this.Text = "登记信息明细录入";
            base.ResumeLayout(false);
        }

        public override DataTable loadData()
        {
            // A detail row is joined when its DZID equals either the registration ID or the
            // registration NSRDZDAH. DZRMC and NSRSBH are pulled from the registration table.
            string str = " select a.NSRMC DZRMC,a.NSRSBH,b.* from GARVODOR_WTDZ_BDZRXXDJ a,GARVODOR_WTDZ_DZXXMXLR b where (a.ID=b.DZID or a.NSRDZDAH=b.DZID) ";
            // Filters apply only when BusinessControl is set, and each one is added only if its
            // key is present and non-empty.
            if (BusinessControl != null)
            {
                Hashtable queryArg = BusinessControl.getQueryArg();
                // The "全部" option adds no ZZLX condition, so every value is kept.
                if (queryArg.ContainsKey("ZZLX") && ((queryArg["ZZLX"].ToString() != "") && !queryArg["ZZLX"].ToString().Equals("全部")))
                {
                    str = str + " and b.ZZLX='" + escapeSql(queryArg["ZZLX"].ToString()) + "' ";
                }
                if (queryArg.ContainsKey("NSRMC") && (queryArg["NSRMC"].ToString() != ""))
                {
                    str = str + " and b.NSRMC like '%" + escapeSql(queryArg["NSRMC"].ToString()) + "%' ";
                }
                if (queryArg.ContainsKey("SBH") && (queryArg["SBH"].ToString() != ""))
                {
                    str = str + " and b.SBH like '%" + escapeSql(queryArg["SBH"].ToString()) + "%' ";
                }
                if (queryArg.ContainsKey("SCZT") && (queryArg["SCZT"].ToString() != ""))
                {
                    // SCZT selects scbz 'N', scbz 'Y', or rows with a null scbz or DZID; any other
                    // value adds no condition.
                    string uploadState = queryArg["SCZT"].ToString();
                    if (uploadState.Equals("未上传"))
                    {
                        str = str + " and b.scbz ='N'";
                    }
                    else if (uploadState.Equals("已上传"))
                    {
                        str = str + " and b.scbz ='Y'";
                    }
                    else if (uploadState.Equals("不符合上传条件"))
                    {
                        str = str + " and (b.scbz is null or b.dzid is null ) ";
                    }
                }
            }
            return DBHandle.Query(str).Tables[0];
        }

        /// <summary>
        /// Rewrites code columns in place on the loaded rows; codes with no match keep their
        /// original value.
        /// </summary>
        public override DataTable loadDisplayData()
        {
            DataTable table = this.loadData();
            SFZZSETSFZZ[] comboCode = codeReflection.getComboCode("身份证件类型");
            DataTable zsxmTable = DBHandle.Query("select * from GARVODOR_WTDZ_DM_ZSXM").Tables[0];
            DataTable zspmTable = DBHandle.Query("select * from GARVODOR_WTDZ_DM_ZSPM").Tables[0];
            string str = "";
            foreach (DataRow row in table.Rows)
            {
                row["ZZLX"] = codeReflection.getName(comboCode, row["ZZLX"].ToString());
                // The original ZSPM code is saved first, because the next loop overwrites ZSPM
                // with a name while the SM lookup still needs the code.
                str = row["ZSPM"].ToString();
                for (int j = 0; j < zsxmTable.Rows.Count; j++)
                {
                    if (zsxmTable.Rows[j]["ZSXM_DM"].ToString().Equals(row["ZSPM"].ToString()))
                    {
                        row["ZSPM"] = zsxmTable.Rows[j]["ZSXM_MC"].ToString();
                        break;
                    }
                }
                for (int k = 0; k < zspmTable.Rows.Count; k++)
                {
                    // An SM code is resolved by the pair (ZSXM_DM, ZSPM_DM). For example, ZSPM
                    // "10" with SM "20" matches only the zspm row whose codes are "10" and "20".
                    if (zspmTable.Rows[k]["ZSXM_DM"].ToString().Equals(str) && zspmTable.Rows[k]["ZSPM_DM"].ToString().Equals(row["SM"].ToString()))
                    {
                        row["SM"] = zspmTable.Rows[k]["ZSPM_MC"].ToString();
                        break;
                    }
                }
            }
            return table;
        }

        protected override void printData()
        {
            int[] hanleIndexArr = base.getHanleIndexArr();
            DataTable data = base.data;
            // Only the first selected row is printed, and only when a selection and data exist.
            if (((hanleIndexArr.Length > 0) && (data != null)) && (data.Rows[hanleIndexArr[0]] != null))
            {
                // The report is built from the row's ID and shown in a modal print view.
                new WTDZPrintView(new DZMXXXLRReport(data.Rows[hanleIndexArr[0]]["ID"].ToString())).ShowDialog();
            }
        }

        public override void uploadData()
        {
            int[] hanleIndexArr = base.getHanleIndexArr();
            // Builds the same "(id,...)" list as delRocord.
            string str = "(";
            for (int i = 0; i < hanleIndexArr.Length; i++)
            {
                str = str + base.data.Rows[hanleIndexArr[i]]["ID"];
                if (i != (hanleIndexArr.Length - 1))
                {
                    str = str + ",";
                }
            }
            str = str + ")";
            // This join uses only a.DZID=b.ID, unlike loadData. A row qualifies only when it is
            // itself unsent (scbz 'N') and its registration is already uploaded (scbz 'Y').
            string strSql = "select a.*,b.nsrdzdah from GARVODOR_WTDZ_DZXXMXLR a,GARVODOR_WTDZ_BDZRXXDJ b where a.DZID=b.ID and  a.ID in " + str + "  and a.scbz='N' and  b.scbz='Y' ";
            DataSet set = DBHandle.Query(strSql);
            if (set.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("选中的数据中无符合上传要求数据！");
            }
            else
            {
                bool flag = true;
                // If fewer rows qualify than were selected, the user is asked whether to go on.
                // For example, with 5 selected and 3 qualifying the prompt shows 5 and 3, and No
                // cancels the whole upload.
                if (set.Tables[0].Rows.Count != hanleIndexArr.Length)
                {
                    object[] args = new object[] { "选中的数据", hanleIndexArr.Length, "条，符合上传要求数据", set.Tables[0].Rows.Count, "条，是否继续？" };
                    if (MessageBox.Show(string.Concat(args), "是否继续上传", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        flag = false;
                    }
                }
                if (flag)
                {
                    DataSet reply;
                    // GetXml uses the dataset name as the root element and the table name for each
                    // row element, so the payload becomes DZXXMX containing ITEM elements.
                    set.DataSetName = "DZXXMX";
                    set.Tables[0].TableName = "ITEM";
                    string serviceID = "1";
                    string errorCode = "";
                    string errorMsg = "";
                    foreach (DataRow row in set.Tables[0].Rows)
                    {
                        // An SM value with exactly one underscore is cut to the part after it, so
                        // "A_B" becomes "B". Values with no underscore or several underscores are
                        // sent unchanged, and the change affects only this in-memory set.
                        string sm = row["SM"].ToString();
                        char[] separator = new char[] { '_' };
                        string[] strArray = sm.Split(separator);
                        if (strArray.Length == 2)
                        {
                            row["SM"] = strArray[1];
                        }
                    }
                    Hashtable subPackageInfo = new Hashtable();
                    subPackageInfo["showMsg"] = "正在同步代征明细信息...";
                    subPackageInfo["requestSubPackageId"] = "com.peldalin.gsgl.sbxx.WTDZBuinessProcess";
                    subPackageInfo["serviceIDType"] = ServiceIDType.CoreProcess;
                    IEDSDataTrans.uploadBDZRXX("<action>uploaddzxxmx</action>" + set.GetXml(), serviceID, out errorCode, out errorMsg, out reply, subPackageInfo);
                    // Only errorCode "1" is handled; any other result shows nothing.
                    if (errorCode.Equals("1"))
                    {
                        DataTable table = reply.Tables["ITEM"];
                        if ((table != null) && (table.Rows.Count > 0))
                        {
                            int index;
                            string idList = "";
                            for (index = 0; index < table.Rows.Count; index++)
                            {
                                // Returned IDs are matched against the sent rows as trimmed
                                // strings, and only IDs that were actually sent go into the comma
                                // list.
                                string returnedId = table.Rows[index]["ID"].ToString().Trim();
                                foreach (DataRow uploaded in set.Tables[0].Rows)
                                {
                                    if (uploaded["ID"].ToString().Trim().Equals(returnedId))
                                    {
                                        if (idList.Length > 0)
                                        {
                                            idList = idList + ",";
                                        }
                                        idList = idList + uploaded["ID"];
                                        break;
                                    }
                                }
                            }
                            if (idList.Length > 0)
                            {
                                // A fresh query loads the rows to mark, so the altered SM values
                                // and the joined nsrdzdah column in the sent set are never written
                                // back.
                                DataSet sentSet = DBHandle.Query("select * from GARVODOR_WTDZ_DZXXMXLR where ID in (" + idList + ")");
                                foreach (DataRow sentRow in sentSet.Tables[0].Rows)
                                {
                                    sentRow["SCBZ"] = "Y";
                                }
                                DataSet[] datas = new DataSet[] { sentSet };
                                string[] tableNames = new string[] { "GARVODOR_WTDZ_DZXXMXLR" };
                                // The result of Update is not checked here.
                                DBHandle.Update(datas, tableNames);
                            }
                            // Shown whenever the reply's ITEM table has rows, even if none of its
                            // IDs matched a sent row.
                            MessageBox.Show("上传数据成功！");
                        }
                    }
                }
            }
        }
    }
}
