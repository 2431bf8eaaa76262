/*
 * Receives issued-invoice records from an external response, shows them in a grid, and merges them
 * into the garvodor_fp_kp table for the current taxpayer. The Import button stores the returned
 * DataSet and client id in the fields ds and clientid. The OK button hands both to MergeFPKPData,
 * which reads the stored rows, updates or replaces matches, appends new rows, and saves two
 * datasets in one call to UpdateDataSetsWithTransaction. The Load handler fills the grid's lookup
 * combo boxes first so that stored codes show as names. Button enabling holds the order Load,
 * Import, OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;

namespace PeldaLin.GARVODOR.FPServer
{
    public class frmFPKP : System.Windows.Forms.Form
    {

        public frmFPKP()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

      

        /// <summary>
        /// Return code "1" means rows arrived and "0" returns without a message. Any other code
        /// shows retMessage as a warning and leaves the grid and buttons as they were.
        /// </summary>
        void btnImport_Click(object sender, System.EventArgs e)
        {
            string retCode, retMessage;

            // ds and clientid are set here, before the return code is checked, and btnOK_Click
            // reads them later.
            ds = PeldaLin.GARVODOR.ComManagement.Message.invoice.fpyjCMediaResponse(out retCode, out retMessage);

            clientid = PeldaLin.GARVODOR.ComManagement.Message.invoice.selectClientID;

            if (retCode != "1")
            {
                if (retCode != "0")
                {
                    MessageBox.Show(retMessage, "发票管理", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return;
            }
            // The grid shows only the first table. Disabling Import and enabling OK makes the
            // merge run on exactly the rows now shown.
            this.grdImport.DataSource = ds.Tables[0].DefaultView;
            this.btnImport.Enabled = false;
            this.btnOK.Enabled = true;

        }


        //保存
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // On success the buttons swap back so another file can be imported. On failure OK
            // stays enabled, so the same ds can be saved again.
            if (MergeFPKPData(ds, clientid))
            {
                MessageBox.Show("导入成功！", "发票管理", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.btnOK.Enabled = false;
                this.btnImport.Enabled = true;
            }
            else
            {
                MessageBox.Show("导入不成功！", "发票管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads every stored row for the current NSRDZDAH and walks the uploaded rows. A match
        /// that is already uploaded only gets its void flag updated. A match not yet uploaded is
        /// deleted and re-added. Rows with no match are appended. Returns the result of the
        /// transactional save.
        /// </summary>
        private bool MergeFPKPData(DataSet dataset, string clientid)
        {
            DataSet sourceDataset = null;
            DataSet targetDataset = null;
            DataTable sourceDataTable = new DataTable();

            DataRow[] ifExistRows;
            string filterString;
            string fphm = string.Empty;
            string fpzl = string.Empty;
            string fpdmkz = string.Empty;

            // CurrentNSRDZDAH is put into the SQL without quotes, so the comparison is against its
            // bare text.
            string strSQL = "select * from garvodor_fp_kp where nsrdzdah=" + GlobalInfo.SysInfo.CurrentNSRDZDAH + " ";

            targetDataset = this.dps.QueryData(strSQL);
            // Both datasets start with the same rows. Flag edits and deletions are made in
            // sourceDataset and new rows in targetDataset, and both are saved at the end.
            sourceDataset = targetDataset.Copy();

            // With no stored rows there is nothing to match against, so the else branch inserts
            // every uploaded row.
            if (sourceDataset != null && sourceDataset.Tables.Count > 0 && sourceDataset.Tables[0].Rows.Count > 0)
            {
                //源表中有数据，则将上传数据中，重复的行更新掉，已有的不动
                sourceDataTable = sourceDataset.Tables[0];
                int ncount = dataset.Tables[0].Rows.Count;
                for (int i = 0; i < ncount; i++)
                {
                    //得到要上传的一行数据中的发票号码和发票种类                      
                    fphm = dataset.Tables[0].Rows[i]["fphm"].ToString();
                    fpzl = dataset.Tables[0].Rows[i]["fpzl_dm"].ToString();
                    fpdmkz = dataset.Tables[0].Rows[i]["fpdmkz"].ToString();

                    // LIKE with a trailing % is a prefix match: fphm "0012" also matches stored
                    // "00123". SCBZ='1' keeps only rows already marked as uploaded.
                    filterString = "FPHM like'" + fphm + "%' and FPZL_DM like '" + fpzl + "%' and FPDMKZ like'" + fpdmkz + "%' and SCBZ='1'";
                    ifExistRows = sourceDataTable.Select(filterString);

                    // The same prefix match without the SCBZ condition finds any stored row for
                    // this invoice, uploaded or not.
                    filterString = "FPHM like'" + fphm + "%' and FPZL_DM like '" + fpzl + "%' and FPDMKZ like'" + fpdmkz + "%'";

                    DataRow[] DeleteRows = sourceDataTable.Select(filterString);


                    // For an uploaded match only the void state can change. An incoming ZFBZ of
                    // "2" writes "2" and the reason into the first match. Any other value leaves
                    // the stored row untouched and adds nothing.
                    if (ifExistRows.Length > 0)
                    {
                        #region 将数据库中相应的行进行更新
                        string flag = dataset.Tables[0].Rows[i]["ZFBZ"].ToString();
                        string reason = dataset.Tables[0].Rows[i]["zfyy"].ToString();
                            if (flag == "2")
                            {
                                ifExistRows[0]["ZFBZ"] = "2";
                                ifExistRows[0]["ZFYY"] = reason;
                            }
                        #endregion
                    }
                    else
                    {
                        // A match that is not yet uploaded is replaced. Only the first matching
                        // row is marked deleted in sourceDataset, and a fresh row is built below
                        // in targetDataset.
                        if(DeleteRows.Length>0)
                        {
                           DeleteRows[0].Delete();
                        }
                       #region 在数据库中增加记录
                        // NewRow takes the schema of the queried garvodor_fp_kp table, so every
                        // column named below must exist in it.
                        DataRow drNew = targetDataset.Tables[0].NewRow();

                        // Each inserted row gets its id from SysInfo.GetAvailableID.
                        drNew["id"] = SysInfo.GetAvailableID();
                        drNew["nsrdzdah"] = SysInfo.CurrentNSRDZDAH;
                        drNew["nsrsbh"] = GlobalInfo.SysInfo.CurrentNSRSBH;
                        drNew["fpzl_dm"] = dataset.Tables[0].Rows[i]["fpzl_dm"].ToString().Trim();
                        drNew["ysfpdm"] = dataset.Tables[0].Rows[i]["ysfpdm"].ToString().Trim();
                        drNew["bzfpdm"] = dataset.Tables[0].Rows[i]["bzfpdm"].ToString().Trim();
                        drNew["fpdmkz"] = dataset.Tables[0].Rows[i]["fpdmkz"].ToString().Trim();
                        drNew["fphm"] = dataset.Tables[0].Rows[i]["fphm"].ToString().Trim(); ;
                        string zfbz = dataset.Tables[0].Rows[i]["zfbz"].ToString().Trim();
                        // On insert, "2" is stored as "1" and any other value is copied as is. For
                        // example, "2" becomes "1" and "0" stays "0".
                        if (zfbz == "2")
                        {
                            drNew["zfbz"] = "1";
                        }
                        else
                        {
                            drNew["zfbz"] = zfbz;
                        }
                        
                        drNew["zfyy"] = dataset.Tables[0].Rows[i]["zfyy"].ToString().Trim();
                        drNew["kprq"] = dataset.Tables[0].Rows[i]["kprq"].ToString().Trim();
                        drNew["kpje"] = dataset.Tables[0].Rows[i]["kpje"].ToString().Trim();
                        drNew["kpr"] = dataset.Tables[0].Rows[i]["kpr"].ToString().Trim(); ;
                        drNew["fkfnsrsbh"] = dataset.Tables[0].Rows[i]["fkfnsrsbh"].ToString().Trim();
                        drNew["fkfmc"] = dataset.Tables[0].Rows[i]["fkfmc"].ToString().Trim();
                        drNew["fkfdz"] = dataset.Tables[0].Rows[i]["fkfdz"].ToString().Trim();
                        drNew["skfnsrsbh"] = dataset.Tables[0].Rows[i]["skfnsrsbh"].ToString().Trim();
                        drNew["fkfmc"] = dataset.Tables[0].Rows[i]["fkfmc"].ToString().Trim();
                        drNew["fkfdz"] = dataset.Tables[0].Rows[i]["fkfdz"].ToString().Trim();
                        drNew["skfnsrsbh"] = dataset.Tables[0].Rows[i]["skfnsrsbh"].ToString().Trim();
                        drNew["skfmc"] = dataset.Tables[0].Rows[i]["skfmc"].ToString().Trim();
                        drNew["skr"] = dataset.Tables[0].Rows[i]["skr"].ToString().Trim();
                        drNew["fphy_dm"] = dataset.Tables[0].Rows[i]["fphy_dm"].ToString().Trim();
                        drNew["fphymx_dm"] = dataset.Tables[0].Rows[i]["fphymx_dm"].ToString().Trim();
                        // SCBZ "0" with empty SCSJ and SBYY marks the row as not uploaded. Because
                        // of this, a later import of the same invoice takes the delete-and-replace
                        // path, not the flag-update path.
                        drNew["SCBZ"] = "0";
                        drNew["SCSJ"] = System.DBNull.Value;
                        drNew["SBYY"] = "";
                        // Each inserted row runs two scalar queries to resolve the names. When no
                        // mapping row exists, an empty string is stored.
                        drNew["FPHYMX_MC"] = GetFPHYMX_MC(dataset.Tables[0].Rows[i]["fphy_dm"].ToString().Trim(), dataset.Tables[0].Rows[i]["fphymx_dm"].ToString().Trim()); ;
                        drNew["FPHYMX_KJMC"] = GetFPHYMX_KJMC(dataset.Tables[0].Rows[i]["fphy_dm"].ToString().Trim(), dataset.Tables[0].Rows[i]["fphymx_dm"].ToString().Trim()); ;
                        drNew["YCZJE"] = "0";

                        // kpje "120.50" gives CZBZ "0", while "0" or "-120.50" gives "1".
                        // double.Parse throws on empty or non-numeric text and uses the current
                        // culture's number format.
                        drNew["CZBZ"] = (double.Parse(dataset.Tables[0].Rows[i]["kpje"].ToString().Trim()) > 0) ? "0" : "1";
                        drNew["CZYY"] = "";
                        // clientid is the value captured when btnImport_Click ran.
                        drNew["ClientID"] = clientid;
                        targetDataset.Tables[0].Rows.Add(drNew);
                        #endregion
                    }
                }
            }
            else
            {
                //源表中无数据，则直接都插进去

                #region 在数据库中增加记录
                for (int i = 0; i < dataset.Tables[0].Rows.Count; i++)
                {
                    // Same column mapping as the matched branch. Here zfbz is folded into one
                    // conditional with the same "2" to "1" rule.
                    DataRow drNew = targetDataset.Tables[0].NewRow();

                    drNew["id"] = SysInfo.GetAvailableID();
                    drNew["nsrdzdah"] = SysInfo.CurrentNSRDZDAH;
                    drNew["nsrsbh"] = GlobalInfo.SysInfo.CurrentNSRSBH;
                    drNew["fpzl_dm"] = dataset.Tables[0].Rows[i]["fpzl_dm"].ToString().Trim();
                    drNew["ysfpdm"] = dataset.Tables[0].Rows[i]["ysfpdm"].ToString().Trim();
                    drNew["bzfpdm"] = dataset.Tables[0].Rows[i]["bzfpdm"].ToString().Trim();
                    drNew["fpdmkz"] = dataset.Tables[0].Rows[i]["fpdmkz"].ToString().Trim();
                    drNew["fphm"] = dataset.Tables[0].Rows[i]["fphm"].ToString().Trim(); ;
                    drNew["zfbz"] = dataset.Tables[0].Rows[i]["zfbz"].ToString().Trim() == "2" ? "1" : dataset.Tables[0].Rows[i]["zfbz"].ToString().Trim();
                    drNew["zfyy"] = dataset.Tables[0].Rows[i]["zfyy"].ToString().Trim();
                    drNew["kprq"] = dataset.Tables[0].Rows[i]["kprq"].ToString().Trim();
                    drNew["kpje"] = dataset.Tables[0].Rows[i]["kpje"].ToString().Trim();
                    drNew["kpr"] = dataset.Tables[0].Rows[i]["kpr"].ToString().Trim(); ;
                    drNew["fkfnsrsbh"] = dataset.Tables[0].Rows[i]["fkfnsrsbh"].ToString().Trim();
                    drNew["fkfmc"] = dataset.Tables[0].Rows[i]["fkfmc"].ToString().Trim();
                    drNew["fkfdz"] = dataset.Tables[0].Rows[i]["fkfdz"].ToString().Trim();
                    drNew["skfnsrsbh"] = dataset.Tables[0].Rows[i]["skfnsrsbh"].ToString().Trim();
                    drNew["fkfmc"] = dataset.Tables[0].Rows[i]["fkfmc"].ToString().Trim();
                    drNew["fkfdz"] = dataset.Tables[0].Rows[i]["fkfdz"].ToString().Trim();
                    drNew["skfnsrsbh"] = dataset.Tables[0].Rows[i]["skfnsrsbh"].ToString().Trim();
                    drNew["skfmc"] = dataset.Tables[0].Rows[i]["skfmc"].ToString().Trim();
                    drNew["skr"] = dataset.Tables[0].Rows[i]["skr"].ToString().Trim();
                    drNew["fphy_dm"] = dataset.Tables[0].Rows[i]["fphy_dm"].ToString().Trim();
                    drNew["fphymx_dm"] = dataset.Tables[0].Rows[i]["fphymx_dm"].ToString().Trim();
                    drNew["SCBZ"] = "0";
                    drNew["SCSJ"] = System.DBNull.Value;
                    drNew["SBYY"] = "";
                    drNew["FPHYMX_MC"] = GetFPHYMX_MC(dataset.Tables[0].Rows[i]["fphy_dm"].ToString().Trim(), dataset.Tables[0].Rows[i]["fphymx_dm"].ToString().Trim()); ;
                    drNew["FPHYMX_KJMC"] = GetFPHYMX_KJMC(dataset.Tables[0].Rows[i]["fphy_dm"].ToString().Trim(), dataset.Tables[0].Rows[i]["fphymx_dm"].ToString().Trim()); ;
                    drNew["YCZJE"] = "0";
                    drNew["CZBZ"] = (double.Parse(dataset.Tables[0].Rows[i]["kpje"].ToString().Trim()) > 0) ? "0" : "1";
                    drNew["CZYY"] = "";
                    drNew["ClientID"] = clientid;
                    targetDataset.Tables[0].Rows.Add(drNew);
                }

                #endregion
            }
            // Both datasets are written to garvodor_fp_kp: sourceDataset carries the flag edits
            // and deletions, and targetDataset carries the added rows. The bool returned here
            // becomes the import result.
            return this.dps.UpdateDataSetsWithTransaction(new DataSet[] { sourceDataset, targetDataset }, new string[] { "garvodor_fp_kp", "garvodor_fp_kp" });
        }

        /// <summary>
        /// Looks up the detail name for an industry code and detail code pair. Only the first
        /// column of the result is read, and null or DBNull gives an empty string.
        /// </summary>
        string GetFPHYMX_MC(string fphy_dm, string fphymx_kjdm)
        {
            // Both codes pass through EscapeSql, so a quote inside a code cannot end the string
            // literal.
            string sql = "select FPHYMX_MC from GARVODOR_FP_HYMX where FPHY_DM='" + EscapeSql(fphy_dm) + "' and FPHYMX_DM='" + EscapeSql(fphymx_kjdm) + "'";
            PeldaLin.GARVODOR.DataProveder.Service.DataProviderService theService = Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance;
            object c = theService.GetScalar(sql);
            if (c != null)
            {
                if (c != System.DBNull.Value)
                {
                    return c.ToString();
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// Same pattern as GetFPHYMX_MC, but it reads FPHYMX_KJMC from the GARVODOR_FP_HYMXMap
        /// table.
        /// </summary>
        string GetFPHYMX_KJMC(string fphy_dm, string fphymx_kjdm)
        {
            string sql = "select FPHYMX_KJMC from GARVODOR_FP_HYMXMap where FPHY_DM='" + EscapeSql(fphy_dm) + "' and FPHYMX_DM='" + EscapeSql(fphymx_kjdm) + "'";
            PeldaLin.GARVODOR.DataProveder.Service.DataProviderService theService = Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance;
            object c = theService.GetScalar(sql);
            if (c != null)
            {
                if (c != System.DBNull.Value)
                {
                    return c.ToString();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Doubles every single quote, so O'Neil becomes O''Neil. null is returned unchanged.
        /// </summary>
        static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Passes the dataset and table name to the shared service's Update and returns its bool.
        /// </summary>
        internal static bool Update(DataSet ds, string tableName)
        {
            PeldaLin.GARVODOR.DataProveder.Service.DataProviderService theService = Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance;
            return theService.Update(ds, tableName);
        }//update data from dataset to database
        

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// OK starts disabled, so nothing can be saved before an import. The lookups are filled
        /// before any data is bound.
        /// </summary>
        private void frmFPKP_Load(object sender, System.EventArgs e)
        {
             this.btnOK.Enabled = false;
            initFPHY();
            initFPHYMC();
            initFPZL();
            initZFBZ();
        }

        /// <summary>
        /// Fills the combo box used by the fphy_dm column with distinct code/name pairs. Each item
        /// shows the name and holds the code as its value, so the grid displays names for stored
        /// codes. A null result leaves the list empty.
        /// </summary>
        private void initFPHY()
        {
            this.repositoryItemImageComboBox3.Items.Clear();
            DataSet ds = GetKJHY();
            if (ds == null) return;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow dr = ds.Tables[0].Rows[i];
                string mc = dr["FPHY_MC"].ToString().Trim();
                string dm = dr["FPHY_DM"].ToString().Trim();
                DevExpress.XtraEditors.Controls.ImageComboBoxItem ict = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(mc, dm, -1);
                this.repositoryItemImageComboBox3.Items.Add(ict);

            }
        }

        /// <summary>
        /// Fills the fpzl_dm column's lookup from GARVODOR_FP_ZL rows of the current taxpayer, with
        /// the name as text and the code as value.
        /// </summary>
        private void initFPZL()
        {
            this.repositoryItemImageComboBox1.Items.Clear();
            string strSQL = "select * from GARVODOR_FP_ZL where NSRDZDAH=" + GlobalInfo.SysInfo.CurrentNSRDZDAH;
            DataSet ds = this.dps.QueryData(strSQL);

            if (ds == null) return;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow dr = ds.Tables[0].Rows[i];
                string mc = dr["FPZL_MC"].ToString().Trim();
                string dm = dr["FPZL_DM"].ToString().Trim();
                DevExpress.XtraEditors.Controls.ImageComboBoxItem ict = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(mc, dm, -1);
                this.repositoryItemImageComboBox1.Items.Add(ict);

            }
        }
        /// <summary>
        /// Fills the fphymx_dm column's lookup. Clear also removes the two items the designer added
        /// to this combo box.
        /// </summary>
        private void initFPHYMC()
        {
            this.repositoryItemImageComboBox2.Items.Clear();
            DataSet ds = GetKJHYMX();
            if (ds == null) return;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow dr = ds.Tables[0].Rows[i];
                string mc = dr["FPHYMX_MC"].ToString().Trim();
                string dm = dr["FPHYMX_DM"].ToString().Trim();
                DevExpress.XtraEditors.Controls.ImageComboBoxItem ict = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(mc, dm, -1);
                this.repositoryItemImageComboBox2.Items.Add(ict);

            }
        }

        /// <summary>
        /// Adds the three fixed void-flag values 0, 1 and 2 for the zfbz column. There is no Clear
        /// first, so each call appends, and Load calls it once.
        /// </summary>
        private void initZFBZ()
        {
  
                DevExpress.XtraEditors.Controls.ImageComboBoxItem ict = new DevExpress.XtraEditors.Controls.ImageComboBoxItem("有效", "0", -1);
                this.repositoryItemImageComboBox4.Items.Add(ict);
                ict = new DevExpress.XtraEditors.Controls.ImageComboBoxItem("作废", "1", -1);
                this.repositoryItemImageComboBox4.Items.Add(ict);
                ict = new DevExpress.XtraEditors.Controls.ImageComboBoxItem("上传后作废", "2", -1);
                this.repositoryItemImageComboBox4.Items.Add(ict);
     
        }

        /// <summary>
        /// Returns distinct detail code/name pairs for the current taxpayer, sorted by name, from
        /// the shared service.
        /// </summary>
        public static DataSet GetKJHYMX()
        {
            string strSql = "select distinct FPHYMX_DM,FPHYMX_MC from GARVODOR_FP_HYMX where NSRDZDAH=" + GlobalInfo.SysInfo.CurrentNSRDZDAH;
            strSql += " order by FPHYMX_MC ";
            PeldaLin.GARVODOR.DataProveder.Service.DataProviderService theService = Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance;
            return theService.QueryData(strSql);
        }// 得到会计行业明细

        /// <summary>
        /// Returns distinct industry code/name pairs for the current taxpayer, sorted by name.
        /// </summary>
        public static DataSet GetKJHY()
        {
            string strSql = "select distinct FPHY_DM,FPHY_MC from GARVODOR_FP_HYMX where NSRDZDAH=" + GlobalInfo.SysInfo.CurrentNSRDZDAH;
            strSql += " order by FPHY_MC ";
            PeldaLin.GARVODOR.DataProveder.Service.DataProviderService theService = Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance;
            return theService.QueryData(strSql);
        }// 得到会计行业
       
        #region 界面控件
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose and not from the
            // finalizer path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.grdImport = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // grdImport
            // 
            this.grdImport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdImport.EmbeddedNavigator.Name = "";
            this.grdImport.Location = new System.Drawing.Point(12, 43);
            this.grdImport.MainView = this.gridView1;
            this.grdImport.Name = "grdImport";
            this.grdImport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1,
            this.repositoryItemImageComboBox2,
            this.repositoryItemImageComboBox3,
            this.repositoryItemImageComboBox4});
            this.grdImport.Size = new System.Drawing.Size(721, 381);
            this.grdImport.TabIndex = 6;
            this.grdImport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.gridView1.GridControl = this.grdImport;
            this.gridView1.IndicatorWidth = 40;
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
            // gridColumn1
            // 
            this.gridColumn1.Caption = "发票代码";
            this.gridColumn1.FieldName = "bzfpdm";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 109;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "发票号码";
            this.gridColumn2.FieldName = "fphm";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 127;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "发票名称";
            this.gridColumn3.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumn3.FieldName = "fpzl_dm";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 200;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "发票行业";
            this.gridColumn5.ColumnEdit = this.repositoryItemImageComboBox3;
            this.gridColumn5.FieldName = "fphy_dm";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 90;
            // 
            // repositoryItemImageComboBox3
            // 
            this.repositoryItemImageComboBox3.AutoHeight = false;
            this.repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "发票行业明细";
            this.gridColumn6.ColumnEdit = this.repositoryItemImageComboBox2;
            this.gridColumn6.FieldName = "fphymx_dm";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 111;
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("作废", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("正常", "0", -1)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "收款人";
            this.gridColumn7.FieldName = "skr";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "开票时间";
            this.gridColumn8.FieldName = "kprq";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "付款单位";
            this.gridColumn9.FieldName = "skfmc";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 7;
            this.gridColumn9.Width = 200;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "发票金额";
            this.gridColumn10.FieldName = "kpje";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 8;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "作废标志";
            this.gridColumn11.ColumnEdit = this.repositoryItemImageComboBox4;
            this.gridColumn11.FieldName = "zfbz";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 9;
            // 
            // repositoryItemImageComboBox4
            // 
            this.repositoryItemImageComboBox4.AutoHeight = false;
            this.repositoryItemImageComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox4.Name = "repositoryItemImageComboBox4";
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(12, 12);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(183, 23);
            this.btnImport.TabIndex = 7;
            this.btnImport.Text = "打开要导入的文件";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(12, 434);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 24);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "导入(&I)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(108, 434);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 24);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "退出(&X)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmFPKP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(743, 470);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.grdImport);
            this.Name = "frmFPKP";
            this.Text = "发票开具信息接收";
            this.Load += new System.EventHandler(this.frmFPKP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox4)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Holds the imported data between btnImport_Click and btnOK_Click. It is null until the
        /// first import.
        /// </summary>
        private DataSet ds = null;

        /// <summary>
        /// Shared data service used for the queries and the transactional save in this form.
        /// </summary>
        DataProviderService dps = Singleton<DataProviderService>.Instance;

        /// <summary>
        /// Client id captured at import time and written into every inserted row.
        /// </summary>
        string clientid = "";
        
        #region 控件声明

        private DevExpress.XtraGrid.GridControl grdImport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        /// <summary>
        /// Lookup editor for the fpzl_dm column, filled by initFPZL.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        /// <summary>
        /// Lookup editor for the fphy_dm column, filled by initFPHY.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        /// <summary>
        /// Lookup editor for the fphymx_dm column, filled by initFPHYMC.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Lookup editor for the zfbz column, filled by initZFBZ.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox4;

        #endregion 控件声明

        #endregion 界面控件

        #region 变量
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion 变量

       
    }
}
