/*
 * Shows the current taxpayer's invoice stock in a grid and replaces it with stock fetched from the
 * bureau side, over the network or from import media. Load runs LoadData, which fills the shared
 * ds field, recomputes remaining counts and binds the grid, then sets which buttons show by sync
 * mode and edition. Each import passes the fetched set through MergeData, which drops or trims
 * ranges already recorded in GARVODOR_FP_KC_LY. TBData then swaps the rows held in ds for the
 * fetched ones and writes them, and SaveLY records the new ranges. TBData needs ds loaded first
 * and returns false while it is null.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.ChangePassControl;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.FPServer;

namespace PeldaLin.GARVODOR.FPManagement  
{ 
    [PlugRedenTypeAttribute(PlugRedenType.Dialog)]
    public class InvoiceStockForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stock rows loaded by LoadData and bound to the grid. TBData marks them deleted, adds the
        /// incoming rows to the same table and writes it back, so it must hold the current stored
        /// rows when an import runs. The import handlers declare a local ds that hides this field.
        /// </summary>
        private System.Data.DataSet ds=null;
        /// <summary>
        /// Single shared data provider through which every query and write in this form goes.
        /// </summary>
        DataProviderService dps = Singleton<DataProviderService>.Instance;
        /// <summary>
        /// btnTB runs the network sync and btnDR the media import. The Load handler decides which
        /// of them shows.
        /// </summary>
        private System.Windows.Forms.Button btnTB;
        private System.Windows.Forms.Button btnDR;
        private System.Windows.Forms.Button btnExit;
       /// <summary>
       /// 版本类型
       /// </summary>
        EditionType editType = GlobalInfo.SysInfo.EditionType;
        /// <summary>
        /// Shows the first table of ds. It is rebound after each LoadData and after a failed
        /// TBData.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        /// <summary>
        /// Maps stock status codes 10 and 20 to labels, with the items fixed in
        /// InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        /// <summary>
        /// Starts empty and receives one item per invoice kind from initFPZL. The FPZL_DM column
        /// uses it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        /// <summary>
        /// Binds RKRQ like gridColumn2 but is given no VisibleIndex and no Visible setting.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        /// <summary>
        /// Opens the return tool. It is hidden unless the edition is Client or ClientEx.
        /// </summary>
        private System.Windows.Forms.Button btnTP;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Only builds controls. Data is read in the Load handler, so nothing queries the database
        /// until the form is shown.
        /// </summary>
        public InvoiceStockForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to btnExit's Click.
        /// </summary>
        private void button3_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btnTB_Click(object sender, System.EventArgs e)
        {
            // When SBMMManager requires it, frmSetSBMM must close with OK or the sync stops.
            if (SBMMManager.IsNeedSBMM())
            {
                frmSetSBMM f = new frmSetSBMM();
                if (f.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            // Sets the shared transfer settings to the service type before fpkc runs.
            ComManagement.Message.TransferSetting.transType = Net.TransType.transService;
            // fpkc fills flag and strMessage through ref. Any flag other than "1", including an
            // empty one, lets the sync go on.
            string flag="";
            string strMessage="";
            // This local ds hides the field, so the stored stock rows in the field stay untouched
            // until TBData runs.
            DataSet ds = ComManagement.Message.invoice.fpkc(ref flag, ref strMessage);
            // A flag of "1" marks a failed fetch. The message is shown and logged, and nothing is
            // saved.
            if (flag=="1")
            {
                MessageBox.Show(strMessage);
                LogServices.LogService.WriteLog(LogServices.LogType.FPMANAGEMENT, "从局端导入发票库存信息失败！原因：" + strMessage);
                return;
            }
            // A null or table-less result ends the sync with no message.
            if (ds != null && ds.Tables.Count >= 1)
            {
                // Pass MergeData a copy because it rewrites FPQH and FS in place. TBData below
                // saves the untrimmed ranges.
                DataSet DataSetTemp = ds.Copy();
                DataSet dataTempTotal = MergeData(DataSetTemp);
                // An empty result means every incoming range is already recorded, so it saves
                // without asking.
                if (dataTempTotal.Tables[0].Rows.Count > 0)
                {
                    // The dialog receives only the ranges MergeData kept, after trimming.
                    frmFPKCCXsync f = new frmFPKCCXsync(dataTempTotal);
                    DialogResult result = f.ShowDialog();
                    // Only Yes saves, and any other close leaves stock unchanged.
                    if (result == DialogResult.Yes && TBData(ds))
                    {
                        // The && runs SaveLY only when the user chose Yes and TBData wrote the
                        // rows.
                        SaveLY(dataTempTotal);
                    }
                }
                else
                {
                    // With nothing new to record, SaveLY is skipped. TBData's result is not shown
                    // to the user on this path.
                    TBData(ds);
                }
            }
        }

        private void InvoiceStockForm_Load(object sender, System.EventArgs e)
        {
            LoadData();
            initFPZL();
            // Sync mode 1 shows network only, 2 media only, 3 both, and any other value network
            // only.
            if (GlobalInfo.SysInfo.CurrentFPTBFS == 1)
            {
                btnTB.Visible = true;
                btnDR.Visible = false;
            }
            else if (GlobalInfo.SysInfo.CurrentFPTBFS == 2)
            {
                btnTB.Visible = false;
                btnDR.Visible = true;
            }
            else if (GlobalInfo.SysInfo.CurrentFPTBFS == 3)
            {
                btnTB.Visible = true;
                btnDR.Visible = true;
            }
            else
            {
                btnTB.Visible = true;
                btnDR.Visible = false;
            }
            // Starts hidden here. Only the two client editions below show it.
            btnTP.Visible = false;
            // Edition overrides the sync mode. Client hides both import buttons, and ClientEx
            // keeps media import only. Both show the invoice-return tool.
            if (editType == EditionType.Client)
            {
                btnTB.Visible = false;
                btnDR.Visible = false;
                btnTP.Visible=true;
            }
            else if (editType == EditionType.ClientEx)
            {
                btnTB.Visible = false;
                btnDR.Visible = true;
                btnTP.Visible = true;
            }
        }

        /// <summary>
        /// Media import. Unlike the network path, a failed fetch is only logged, but once the fetch
        /// returns data every outcome ends in a success or failure message.
        /// </summary>
        private void btnDR_Click(object sender, System.EventArgs e)
        {
            DataSet ds = null;
            // ClientEx reads a different media response than the other editions.
            if (editType == EditionType.ClientEx )
            {
                ds = ComManagement.Message.invoice.fpkcCMediaResponse();
            }
            else
            {
                ds = ComManagement.Message.invoice.fpkcMediaResponse();
            }
            // A null or table-less media result is logged only. The user sees no message.
            if (ds == null || ds.Tables.Count < 1)
            {
                LogServices.LogService.WriteLog(LogServices.LogType.FPMANAGEMENT, "从局端导入发票库存信息失败！");
                return;
            }
            // Here ds itself goes to MergeData, so TBData saves the ranges as trimmed there.
            DataSet dataTempTotal = MergeData(ds);
            // Set only from TBData's result. It decides whether SaveLY runs and which message
            // shows.
            bool isImport = false;
            if (dataTempTotal.Tables[0].Rows.Count > 0)
            {
                // ClientEx saves without the comparison dialog even when new ranges are found.
                if (editType == EditionType.ClientEx)
                {
                    isImport = TBData(ds);
                }
                else
                {
                    // For editions other than ClientEx, the comparison dialog must close with Yes.
                    // Otherwise isImport stays false and the failure message shows.
                    frmFPKCCXsync f = new frmFPKCCXsync(dataTempTotal);
                    DialogResult result = f.ShowDialog();
                    if (result == DialogResult.Yes)
                    {
                        isImport = TBData(ds);
                    }
                }
            }
            else
            {
                isImport = TBData(ds);
            }
            // When the merge returned no rows, SaveLY runs with an empty table and adds nothing.
            if (isImport) 
            {
                SaveLY(dataTempTotal);
                MessageBox.Show("介质导入发票库存信息成功！");
            }
            else
            {
                MessageBox.Show("介质导入发票库存信息失败！");
            }
        }

        /// <summary>
        /// Fills the invoice-kind combo from GARVODOR_FP_ZL for the current taxpayer.
        /// </summary>
        private void initFPZL()
        {
            // The items map FPZL_DM codes to names for the grid column. A null result leaves codes
            // shown raw.
            string sql = "select * from GARVODOR_FP_ZL where NSRDZDAH=" + GlobalInfo.SysInfo.CurrentNSRDZDAH;
            DataSet ds = dps.QueryData(sql);
            if (ds == null)
                return;
            // Each row becomes one combo item, so duplicate rows in the table give duplicate
            // items.
            for (int iTemp = 0; iTemp < ds.Tables[0].Rows.Count; iTemp++)
            {
                DataRow dr = ds.Tables[0].Rows[iTemp];
                string FPZLMC = dr["FPZL_MC"].ToString();
                string FPZLDM = dr["FPZL_DM"].ToString();
                // The caption is the name and the value is the code matched against FPZL_DM. An
                // image index of -1 means no image.
                DevExpress.XtraEditors.Controls.ImageComboBoxItem item = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(FPZLMC, FPZLDM, -1);
                repositoryItemImageComboBox2.Items.Add(item);
            }
        }

        private void btnDC_Click(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Picks the stock table and filter by edition, replaces the ds field with the query
        /// result, fills SYSL for each row and binds the grid.
        /// </summary>
        private void LoadData()
        {
            string sql = "";

            // Client editions read per-client rows from GARVODOR_FP_KC, filtered by the configured
            // ClientID. Web editions read GARVODOR_FP_ZKC. Any other edition reads GARVODOR_FP_KC
            // for the taxpayer with no ClientID filter.
            switch (editType)
            {
                case EditionType.ClientEx:
                   // Clearing runs before the query so the grid shows the stock left after it.
                   KcManage.ClearNonUseKCinClient();
                    sql = "select * from GARVODOR_FP_KC where NSRDZDAH=" + GlobalInfo.SysInfo.CurrentNSRDZDAH;
                 string SBHClientID = GlobalInfo.SysInfo.GetClientID();
                    if (string.IsNullOrEmpty(SBHClientID))
                    {
                        MessageBox.Show(this, "请先配置客户端！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        // The form closes from Load with the grid unbound. int.Parse below throws
                        // on a non-numeric ID.
                        Close();
                        return;
                    }
                    int i_client = int.Parse(SBHClientID);
                    sql += " and ClientID=" + i_client;
                    break;
                // Same as ClientEx, except that unused stock is not cleared first.
                case EditionType.Client:
                    sql = "select * from GARVODOR_FP_KC where NSRDZDAH=" + GlobalInfo.SysInfo.CurrentNSRDZDAH;
                    string SBHClientID1 = GlobalInfo.SysInfo.GetClientID();
                    if (string.IsNullOrEmpty(SBHClientID1))
                    {
                        MessageBox.Show(this, "请先配置客户端！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        Close();
                        return;
                    }
                    int i_client1 = int.Parse(SBHClientID1);
                    sql += " and ClientID=" + i_client1;
                    break;
                case EditionType.Web:
                    // Web editions list the total stock table rather than per-client stock.
                    sql = "select * from GARVODOR_FP_ZKC where NSRDZDAH=" + GlobalInfo.SysInfo.CurrentNSRDZDAH;
                    break;
                case EditionType.WebEx:
                    sql = "select * from GARVODOR_FP_ZKC where NSRDZDAH=" + GlobalInfo.SysInfo.CurrentNSRDZDAH;
                    break;
                default:
                    sql = "select * from GARVODOR_FP_KC where NSRDZDAH=" + GlobalInfo.SysInfo.CurrentNSRDZDAH;
                    break;
            }

            // The previous contents of ds are discarded here, including any rows TBData had
            // deleted or added.
            ds = dps.QueryDataWithoutTranscation(sql);
            if (ds != null && ds.Tables[0] != null)
            {
                // int.Parse on FS throws if a stored count is not numeric. Setting SYSL marks the
                // loaded rows Modified in memory only, since no update follows here.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                        // Remaining quantity is FS minus what getSYSL returns for the range. For
                        // example, FS 100 and 30 returned show 70.
                        ds.Tables[0].Rows[i]["SYSL"] = int.Parse(ds.Tables[0].Rows[i]["FS"].ToString()) - KcManage.getSYSL(ds.Tables[0].Rows[i]["FPZL_DM"].ToString(), ds.Tables[0].Rows[i]["FPQH"].ToString(), ds.Tables[0].Rows[i]["FPZH"].ToString(), ds.Tables[0].Rows[i]["fp_dm"].ToString());
                }

            }
            // With no data the grid stays unbound and ds stays null, so TBData returns false.
            if (ds == null) 
                return;
            gridControl1.DataSource = ds.Tables[0];
        }
        /// <summary>
        /// 同步库存信息
        /// </summary>
        /// <param name="dataset"></param>
        /// <returns></returns>
        private bool TBData(DataSet dataset)
        {
            // Take the snapshot before the deletes so a failed update can put the previous rows
            // back on the grid.
            DataSet DataSetTemp = ds != null ? ds.Copy() : null;
            // Without loaded rows there is nothing to swap and no schema for the new rows, so the
            // import is refused.
            if (ds == null)
                return false;
            if (dataset == null)
                return false;
            //将原先库存信息置为无效
            Hashtable OldKCht = new Hashtable();
            // Every loaded row in ds is removed, so after the adds below the table holds only the
            // incoming ranges.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // Loaded rows stay in the collection marked Deleted, so the index loop reaches
                // each one and dps.Update removes them.
                ds.Tables[0].Rows[i].Delete();
            }

            //从局端获取到库存信息表
            for (int j = 0; j < dataset.Tables[0].Rows.Count; j++)
            {
                DataRow dr = dataset.Tables[0].Rows[j];
                // The new row takes the schema of the loaded stock table, not of the incoming set,
                // which is why each column is copied by name.
                DataRow drNew = ds.Tables[0].NewRow();
                // IDs come from the program's counter, as for the rows the allocation (FPServer) adds to this table.
                drNew["ID"] = GlobalInfo.SysInfo.GetAvailableID();
                #region 获取发票注册信息
                string Key = "";
                Key += GlobalInfo.SysInfo.CurrentNSRDZDAH;
                Key += dr["FP_DM"].ToString().Trim();
                Key += dr["fpqh"].ToString().Trim();
                Key += dr["fpzh"].ToString().Trim();
                // Taxpayer fields come from the current session, not from the incoming row.
                drNew["NSRDZDAH"] = GlobalInfo.SysInfo.CurrentNSRDZDAH;
                drNew["NSRSBH"] = GlobalInfo.SysInfo.CurrentNSRSBH;
                drNew["FPZL_DM"] = dr["fpzl_dm"].ToString();
                drNew["FP_DM"] = dr["fp_dm"].ToString();
                // For example, fs "250" stores 250, while "40000" overflows Int16 and stores 0.
                int i_fs = 0;
                try
                {
                    // A count that does not parse or falls outside Int16 is stored as 0.
                    i_fs = Convert.ToInt16(dr["fs"].ToString());
                }
                catch { }
                
                drNew["FS"] = i_fs;
                drNew["FPQH"] = dr["fpqh"].ToString();
                drNew["FPZH"] = dr["fpzh"].ToString();
                // The incoming status code is stored as given and displayed through
                // repositoryItemImageComboBox1.
                drNew["FP_KCZT_DM"] = dr["fp_kczt_dm"].ToString();
                drNew["RKRQ"] = dr["rkrq"].ToString();
                drNew["SWJG_DM"] = dr["swjg_dm"].ToString();
                drNew["SWJG_MC"] = dr["swjg_mc"].ToString();
                // A fresh range starts with SYSL equal to FS. LoadData at 341 recomputes it from
                // usage.
                drNew["SYSL"] = i_fs;
                // Client editions store the configured ID, and int.Parse throws if it is missing or
                // not numeric. Every other edition stores ClientID 0: stock not yet given to a client.
                if (editType != EditionType.Client && editType != EditionType.ClientEx)
                {
                    drNew["ClientID"] = 0;
                }
                else if (editType == EditionType.Client || editType == EditionType.ClientEx)
                {
                    drNew["ClientID"] = int.Parse(GlobalInfo.SysInfo.GetClientID());
                }
                ds.Tables[0].Rows.Add(drNew);
                #endregion
            }

            string tableName = "";
            // The target table matches the one LoadData reads for the same edition, so the deletes
            // and inserts land on the rows that were loaded.
            if (editType == EditionType.Web||editType == EditionType.WebEx)
            {
                tableName = "GARVODOR_FP_ZKC";
            }
            else
            {
                tableName = "GARVODOR_FP_KC";
            }
            // On failure the grid rebinds to the snapshot, and the caller shows the failure
            // message.
            if (!dps.Update(ds, tableName))
            {
                // DataSetTemp is not null here, because ds was checked at the start.
                ds = DataSetTemp;
                gridControl1.DataSource = ds.Tables[0];
                return false;
            }
            else
            {
                LogServices.LogService.WriteLog(LogServices.LogType.FPMANAGEMENT, "从局端导入发票库存信息！");
                // Reloads ds and rebinds the grid so SYSL is recomputed for the new rows before
                // the Web rebuild below.
                LoadData();
                if (editType == EditionType.Web || editType == EditionType.WebEx)
                {
                    // Web editions then rebuild the per-client rows in GARVODOR_FP_KC from the new
                    // total stock.
                    string sql = "select * from GARVODOR_FP_ZKC where NSRDZDAH=" + GlobalInfo.SysInfo.CurrentNSRDZDAH;
                    DataSet dsZKC = dps.QueryData(sql);
                    // Client rows are read before the deletes below, so the shrink and split work
                    // from the rows that existed after the save.
                    sql = "select * from GARVODOR_FP_KC where ClientID<>0 and NSRDZDAH=" + GlobalInfo.SysInfo.CurrentNSRDZDAH;
                    DataSet dsUsedZKC = dps.QueryData(sql);
                    // ShrinkUsedKC gets the total rows and the rows already assigned to clients.
                    // SpliteZKC gets the total rows and ShrinkUsedKC's result.
                    DataSet dsZKCChange = FPServer.FPServer.ShrinkUsedKC(dsZKC, dsUsedZKC);
                    DataSet dsSplitKc = FPServer.FPServer.SpliteZKC(dsZKC, dsZKCChange);
                    // This query has no ClientID filter, so it also loads unassigned rows with
                    // ClientID 0.
                    sql = "select * from garvodor_fp_kc where NSRDZDAH="+GlobalInfo.SysInfo.CurrentNSRDZDAH;
                    DataSet clientds = dps.QueryData(sql);
                    foreach (DataRow dr in clientds.Tables[0].Rows)
                    {
                        dr.Delete();
                    }
                    // The deletes of every garvodor_fp_kc row for this taxpayer and the two rebuilt
                    // sets go through one call, in this order.
                    dps.UpdateDataSetsWithTransaction(new DataSet[] { clientds, dsZKCChange, dsSplitKc }, new string[] { "garvodor_fp_kc","garvodor_fp_kc","garvodor_fp_kc" });
                }
                return true;
            }
            
            
        }
        /// <summary>
        /// 进行局端网证与报税盘库存信息合并，再进行剔除
        /// </summary>
        /// <param name="dataset"></param>
        /// <returns></returns>
        private DataSet MergeData(DataSet dataset)
        {
            DataSet dsRetTemp = new DataSet();
            DataTable dtCurrent = new DataTable();
            DataRow[] drTemp;
            string strFilter;
            string strFPZL = string.Empty;
            string strFP = string.Empty;
            string strMinFPNumber = string.Empty;
            string strMaxFPNumber = string.Empty;
            string strFPDM = string.Empty;
            // Loads every range already recorded for the taxpayer in GARVODOR_FP_KC_LY.
            string sql = "select * from GARVODOR_FP_KC_LY where nsrdzdah=" + GlobalInfo.SysInfo.CurrentNSRDZDAH +" ";
            dsRetTemp = dps.QueryData(sql);
            sql = "select * from GARVODOR_FP_KC_LY where 1=2";
            // Clone copies the schema only. Rows are added below just for ranges not already on
            // record.
            DataSet ds = dataset.Clone();

            // With no prior records, every incoming row is returned for saving.
            if (dsRetTemp != null && dsRetTemp.Tables.Count > 0 && dsRetTemp.Tables[0].Rows.Count > 0)
            {
                // dtCurrent holds the recorded ranges, and each incoming row is tested against
                // them in turn.
                dtCurrent = dsRetTemp.Tables[0];
                // iCount is read once. That bound stays correct because rows are only changed in
                // dataset, never added to it.
                int iCount = dataset.Tables[0].Rows.Count;
                for (int i = 0; i < iCount; i++)
                {
                    // Values are trimmed before use in the filters, so padded text still matches.
                    strMinFPNumber = dataset.Tables[0].Rows[i]["FPQH"].ToString().Trim();
                    strMaxFPNumber = dataset.Tables[0].Rows[i]["FPZH"].ToString().Trim();
                    strFPDM = dataset.Tables[0].Rows[i]["FP_DM"].ToString().Trim();
                    //先按照发票代码，发票起号及发票终号过滤
                    strFilter = "FP_DM='" + strFPDM + "' and FPQH='" + strMinFPNumber + "' and FPZH='" + strMaxFPNumber + "'";
                    // An incoming range identical to a recorded one in code, start and end is
                    // dropped.
                    drTemp = dtCurrent.Select(strFilter);
                    if (drTemp.Length > 0)
                        continue;

                    //发票代码，当前库存发票起号-终号 包含导入发票起号 
                    strFilter = "FP_DM='" + strFPDM + "' and (FPQH<='" + strMinFPNumber + "' and '" + strMinFPNumber + "'<FPZH) ";
                    // For example, recorded 00000001–00000100 and incoming 00000050–00000150 match
                    // here, since the start 00000050 is at or after 00000001 and before 00000100.
                    // A start equal to a recorded end does not match, because the upper test is
                    // strict.
                    drTemp = dtCurrent.Select(strFilter);
                    if (drTemp.Length > 0)
                    { 
                        //当前库存发票起号-终号，还包含导入发票终号
                        strFilter += " and (FPQH<'" + strMaxFPNumber + "' and '" + strMaxFPNumber + "'<=FPZH)";
                        // With the end test added, incoming 00000020–00000080 lies fully inside
                        // 00000001–00000100 and is dropped. For 00000050–00000150 the end 00000150
                        // is past 00000100, so no row matches and the range is trimmed.
                        DataRow[] drsTemp = dtCurrent.Select(strFilter);
                        if (drsTemp.Length == 0)
                        {
                            //只需要更新起始发票号
                            dataset.Tables[0].Rows[i]["FPQH"] = (int.Parse(drTemp[0]["FPZH"].ToString().Trim()) + 1).ToString("00000000");
                            dataset.Tables[0].Rows[i]["FS"] = int.Parse(dataset.Tables[0].Rows[i]["FPZH"].ToString().Trim()) - int.Parse(dataset.Tables[0].Rows[i]["FPQH"].ToString().Trim()) + 1;
                            // Re-examine the same row with its trimmed start, because the new
                            // start can fall inside another stored range. Each pass either moves
                            // FPQH past a stored FPZH, skips the row, or adds it.
                            i = i - 1;
                            continue;
                        }
                        else
                        { 
                            continue;
                        }
                    }
                    //没有在当前库存范围之内，则需要添加
                    DataRow drNew = ds.Tables[0].NewRow();
                    for (int j = 0; j < dataset.Tables[0].Columns.Count; j++)
                    {
                        drNew[j] = dataset.Tables[0].Rows[i][j];
                    }
                    //merge to new table
                    ds.Tables[0].Rows.Add(drNew);
                }
            }
            else
            {
                //无什么当前库存信息
                for (int i = 0; i < dataset.Tables[0].Rows.Count; i++)
                {
                    // With no records, every row is copied as is, untrimmed.
                    DataRow drNew = ds.Tables[0].NewRow();
                    for (int j = 0; j < dataset.Tables[0].Columns.Count; j++)
                    {
                        drNew[j] = dataset.Tables[0].Rows[i][j];
                    }
                    //merge to new table
                    ds.Tables[0].Rows.Add(drNew);
                }
            }
            // The returned rows are new Added rows in a clone of the incoming schema. dataset
            // itself carries any trims.
            return ds;
        }
       
        /// <summary>
        /// 记录本次领用的库存段（MergeData剔除已记录段后的新段），以后同步时据此剔除
        /// </summary>
        private void SaveLY(DataSet dataset)
        {
            // The 1=2 condition returns no rows, giving an empty table with the LY schema to add
            // to.
            DataSet ly = dps.QueryData("select * from GARVODOR_FP_KC_LY where 1=2");
            foreach (DataRow dr in dataset.Tables[0].Rows)
            {
                DataRow drNew = ly.Tables[0].NewRow();
                // Copies only the columns both tables share, by name, and leaves ID unset.
                foreach (DataColumn c in ly.Tables[0].Columns)
                    if (c.ColumnName != "ID" && dataset.Tables[0].Columns.Contains(c.ColumnName))
                        drNew[c] = dr[c.ColumnName];
                // Taxpayer fields are set from the session whatever the row held.
                drNew["NSRDZDAH"] = GlobalInfo.SysInfo.CurrentNSRDZDAH;
                drNew["NSRSBH"] = GlobalInfo.SysInfo.CurrentNSRSBH;
                ly.Tables[0].Rows.Add(drNew);
            }
            // Rows are only appended, so recorded ranges accumulate across imports. The Update
            // result is not checked.
            dps.Update(ly, "GARVODOR_FP_KC_LY");
        }

        private void btnTP_Click(object sender, EventArgs e)
        {
            // Shown modally, so the reload below waits until the return tool closes.
            FPServer.frmZIKC f = new FPServer.frmZIKC();
            f.ShowDialog();
            // Reload so the grid reflects changes made in the return tool.
            LoadData();
        }



        /// <summary>
        /// 清理资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer added container-owned components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnTB = new System.Windows.Forms.Button();
            this.btnDR = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnTP = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTB
            // 
            this.btnTB.Location = new System.Drawing.Point(12, 419);
            this.btnTB.Name = "btnTB";
            this.btnTB.Size = new System.Drawing.Size(139, 26);
            this.btnTB.TabIndex = 4;
            this.btnTB.Text = "网络同步发票库存信息";
            this.btnTB.UseVisualStyleBackColor = true;
            this.btnTB.Click += new System.EventHandler(this.btnTB_Click);
            // 
            // btnDR
            // 
            this.btnDR.Location = new System.Drawing.Point(177, 419);
            this.btnDR.Name = "btnDR";
            this.btnDR.Size = new System.Drawing.Size(143, 26);
            this.btnDR.TabIndex = 6;
            this.btnDR.Text = "介质导入发票库存信息";
            this.btnDR.UseVisualStyleBackColor = true;
            this.btnDR.Visible = false;
            this.btnDR.Click += new System.EventHandler(this.btnDR_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(644, 419);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(91, 26);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "退出(&X)";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.button3_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(12, 12);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1,
            this.repositoryItemImageComboBox2});
            this.gridControl1.Size = new System.Drawing.Size(723, 390);
            this.gridControl1.TabIndex = 6;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn9});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "发票名称";
            this.gridColumn3.ColumnEdit = this.repositoryItemImageComboBox2;
            this.gridColumn3.FieldName = "FPZL_DM";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 137;
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "发票代码";
            this.gridColumn4.FieldName = "FP_DM";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 125;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "发票起号";
            this.gridColumn5.FieldName = "FPQH";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 136;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "发票止号";
            this.gridColumn6.FieldName = "FPZH";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            this.gridColumn6.Width = 127;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "领购数量";
            this.gridColumn7.FieldName = "FS";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            this.gridColumn7.Width = 96;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "发票状态";
            this.gridColumn8.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumn8.FieldName = "FP_KCZT_DM";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 5;
            this.gridColumn8.Width = 81;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("正常", "10", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("封存状态", "20", -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "剩余数量";
            this.gridColumn1.FieldName = "SYSL";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 7;
            this.gridColumn1.Width = 99;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "入库日期";
            this.gridColumn2.FieldName = "RKRQ";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 6;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "领购日期";
            this.gridColumn9.FieldName = "RKRQ";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // btnTP
            // 
            this.btnTP.Location = new System.Drawing.Point(530, 419);
            this.btnTP.Name = "btnTP";
            this.btnTP.Size = new System.Drawing.Size(108, 26);
            this.btnTP.TabIndex = 6;
            this.btnTP.Text = "发票退票管理";
            this.btnTP.UseVisualStyleBackColor = true;
            this.btnTP.Visible = false;
            this.btnTP.Click += new System.EventHandler(this.btnTP_Click);
            // 
            // InvoiceStockForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(747, 455);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnTP);
            this.Controls.Add(this.btnDR);
            this.Controls.Add(this.btnTB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InvoiceStockForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "发票库存查询";
            this.Load += new System.EventHandler(this.InvoiceStockForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


    }
}
