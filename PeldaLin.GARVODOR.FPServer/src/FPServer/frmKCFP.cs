/*
 * Lets a user allocate invoice stock to a client. On load the form fetches invoice kinds, clients,
 * the pool of unallocated stock and the invoice code list, then binds a grid to a client stock
 * table whose rows the user adds, edits and deletes. Load attaches the grid handlers and calls
 * InitData; selecting the first client raises SelectedIndexChanged, which binds the grid through
 * InitFPKC. Grid edits cascade: choosing a kind refills the code dropdown, choosing a code seeds
 * the start number from the pool and resets the row, and changing start or quantity recomputes the
 * end number. Saving validates, lets FPServer split the pool against the client rows, rewrites the
 * pool table with the result and writes both sets in one transaction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

namespace PeldaLin.GARVODOR.FPServer
{
    public partial class frmKCFP : Form
    {
        #region 成员变量
        /// <summary>
        /// ClientID and ClientMC are set from the selected client box item in
        /// icmbClient_SelectedIndexChanged. ClientID stays -1 until then, and btnAdd_Click stamps
        /// it on each new row.
        /// </summary>
        private string ClientMC = string.Empty;
        private int ClientID = -1;
        /// <summary>
        /// 客户端持有的库存
        /// </summary>
        private DataSet dsClientKC = null;
        /// <summary>
        /// 库存中可以发给任何客户端的库存
        /// </summary>
        private DataSet dsAvialableKC = null;
        /// <summary>
        /// 发票代码
        /// </summary>
        private DataSet dsFP_DM = null;
        /// <summary>
        /// 库存表名称
        /// </summary>
        private string tableName = "GARVODOR_FP_KC";

        #endregion

        #region Constructor
        public frmKCFP()
        {
            InitializeComponent();
        }
        #endregion

        #region Form Events
        /// <summary>
        /// The grid handlers are attached before InitData runs, so they are in place once the first
        /// client's table is bound.
        /// </summary>
        private void frmKCFP_Load(object sender, EventArgs e)
        {
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridView1_CellValueChanged);
            InitData();
        }
        #endregion

        #region 表格事件
        /// <summary>
        /// Keeps the edited row consistent by switching on the column that changed; every branch
        /// reads and writes the focused row.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.Name == "colFP_DM")
            {
                string fpzl_dm=gridView1.GetDataRow(gridView1.FocusedRowHandle)["FPZL_DM"].ToString();
                string fp_dm = gridView1.GetDataRow(gridView1.FocusedRowHandle)["FP_DM"].ToString();
                // The start number is FPQH of the first matching pool row, trimmed, or empty with
                // no match. Its length sets the start number's mask, e.g. "00012345" gives \d{8},
                // so a typed start number keeps the same digit count.
                string initFPQH = GetInitFPQHByFPZL_DMAndFP_DM(fpzl_dm,fp_dm).Trim();
                //设置起号的掩码
                this.repositoryItemTextEdit1.Mask.EditMask = "\\d{" + initFPQH.Length.ToString() + "}";

                // A new code clears the start, end and quantity taken from the old code, so no
                // earlier range stays on the row.
                this.gridView1.GetDataRow(gridView1.FocusedRowHandle)["FPQH"] = initFPQH;
                this.gridView1.GetDataRow(gridView1.FocusedRowHandle)["FPZH"] = string.Empty;
                this.gridView1.GetDataRow(gridView1.FocusedRowHandle)["FS"] = 0;

                // The tax authority code and name come from the first returned row; a null result
                // or an empty table leaves the row's SWJG fields unchanged.
                DataSet ds = FPServer.GetFPSWJG(fpzl_dm, fp_dm);
                if (ds != null)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        this.gridView1.GetDataRow(gridView1.FocusedRowHandle)["SWJG_DM"] = ds.Tables[0].Rows[0]["SWJG_DM"];
                        this.gridView1.GetDataRow(gridView1.FocusedRowHandle)["SWJG_MC"] = ds.Tables[0].Rows[0]["SWJG_MC"];
                    }
                }
            }
            else if (e.Column.Name == "colFPZL_MC")
            {
                // A new invoice kind narrows the shared code dropdown to the codes of that kind.
                SetcmbFP_DMByFPZL_DM();
            }
            else if (e.Column.Name == "colFS" || e.Column.Name == "colFPQH")
            {
                // End number = start + quantity - 1, zero-padded to the start's trimmed length.
                // Example: start "00000100" with quantity 50 gives 149, written "00000149". A
                // DBNull, zero or negative quantity, or a blank start, leaves FPZH as it is.
                object fsValue = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle)["FS"];
                int fs = fsValue == DBNull.Value ? 0 : Convert.ToInt32(fsValue);
                if (fs > 0)
                {
                    string fpqh = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle)["FPQH"].ToString();
                    int len = fpqh.Trim().Length;
                    if (len == 0)
                    {
                        return;
                    }
                    long zh = Convert.ToInt64(fpqh) + fs - 1;
                    this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle)["FPZH"] = zh.ToString("D"+len.ToString());
                }
            }
        }
        /// <summary>
        /// Rebuilds the code dropdown from dsFP_DM for the focused row's kind. Items are cleared
        /// first, so with no code list or no focused data row the dropdown is empty. The filter is
        /// set on the shared DefaultView and stays set after the call; ToTable copies just the
        /// filtered rows.
        /// </summary>
        private void SetcmbFP_DMByFPZL_DM()
        {
            this.repositoryItemFP_DM.Items.Clear();
            if (dsFP_DM == null)
            {
                return;
            }

            if (this.gridView1.FocusedRowHandle < 0)
            {
                return;
            }
            DataView dv = dsFP_DM.Tables[0].DefaultView;
            string fpzl_dm = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle)["FPZL_DM"].ToString();
            dv.RowFilter = "FPZL_DM='" + fpzl_dm + "'";
            foreach (DataRow dr in dv.ToTable().Rows)
            {
                this.repositoryItemFP_DM.Items.Add(dr["FP_DM"]);
            }                
        }
        /// <summary>
        /// Returns FPQH of the first pool row matching both kind and code, or an empty string when
        /// nothing matches or the pool is not loaded. The RowFilter stays on the pool's DefaultView
        /// afterwards.
        /// </summary>
        private string GetInitFPQHByFPZL_DMAndFP_DM(string fpzl_dm, string fp_dm)
        {
            string initFPQH = string.Empty;
            if (dsAvialableKC != null)
            {
                DataView dv = dsAvialableKC.Tables[0].DefaultView;
                dv.RowFilter = "FPZL_DM='" + fpzl_dm + "' and FP_DM='" + fp_dm + "'";
                if (dv.ToTable().Rows.Count > 0)
                {
                    initFPQH = dv.ToTable().Rows[0]["FPQH"].ToString();
                }
            }
            return initFPQH;
        }
        /// <summary>
        /// The code dropdown is one editor shared by all rows, so it is rebuilt for each newly
        /// focused row's kind.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SetcmbFP_DMByFPZL_DM();
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// A new row gets a fresh ID, the current taxpayer identifiers, status code "10", today as
        /// RKRQ and the selected client's ID; kind, code, start and quantity are left for the user.
        /// Nothing is added when dsClientKC failed to load.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (this.icmbClient.SelectedIndex < 0)
            {
                MessageBox.Show("请选择客户端！", "消息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.icmbClient.Focus();
            }
            else
            {
                if (dsClientKC != null)
                {
                    DataRow dr = dsClientKC.Tables[0].NewRow();
                    dr["ID"] = PeldaLin.GARVODOR.GlobalInfo.SysInfo.GetAvailableID();
                    dr["NSRDZDAH"] = GlobalInfo.SysInfo.CurrentNSRDZDAH;
                    dr["NSRSBH"] = GlobalInfo.SysInfo.CurrentNSRSBH;
                    dr["FP_KCZT_DM"] = "10";
                    dr["RKRQ"] = DateTime.Today;
                    dr["ClientID"] = this.ClientID;
                    dsClientKC.Tables[0].Rows.Add(dr);
                }
            }
        }

        /// <summary>
        /// Deleting through the DataRow records the change in dsClientKC, so HasChanges and
        /// GetChanges see it at save time.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (this.gridView1.FocusedRowHandle < 0)
                return;
            this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle).Delete();
        }

        /// <summary>
        /// Invalid data returns before anything is written and keeps the form open; otherwise the
        /// form closes at the end after a success, a failure or the no-changes message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckValid())
            {
                return;
            }
            if (this.dsClientKC.HasChanges())
            {
                // The set SpliteZKC returns becomes the new pool content: UpdateFS runs on its
                // first table, then the steps below replace the pool rows with its rows.
                DataSet dsMatch = FPServer.SpliteZKC(dsAvialableKC, dsClientKC);
                FPServer.UpdateFS(dsMatch.Tables[0]);

                ////将dsMatch中的情况反映到dsAvialableKC上来
                ////1.删除dsAvialableKC中所有的票
                foreach (DataRow dr in this.dsAvialableKC.Tables[0].Select())
                {
                    // Delete marks rows that existed at the last accept and removes rows added
                    // since then, so the loop runs over a snapshot of the current rows.
                    dr.Delete();
                }
                ////2.将dsMatch中的票加到dsAvialableKC中
                foreach (DataRow dr in dsMatch.Tables[0].Rows)
                {
                    // Copying by ItemArray needs dsMatch's first table to carry the pool table's
                    // columns in the same order; the copies enter as Added rows beside the Deleted
                    // originals.
                    DataRow newdr = dsAvialableKC.Tables[0].NewRow();
                    newdr.ItemArray = dr.ItemArray;
                    dsAvialableKC.Tables[0].Rows.Add(newdr);
                }


                //保存修改
                DataSet ds = dsClientKC.GetChanges();

                // Client changes and the whole pool set go to the same table in one transaction.
                // Changes are accepted only on success, so a failed save keeps HasChanges true,
                // which FormClosing uses to cancel the close.
                if (FPServer.UpdateDataSetsWithTransaction(new DataSet[2] { ds, dsAvialableKC }, new string[2] { tableName, tableName }))
                {
                    MessageBox.Show("保存成功！");
                    dsClientKC.AcceptChanges();
                }
                else
                {
                    MessageBox.Show("保存失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("没有需要保存的数据！", "消息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            this.Close();
        }
        #endregion

        /// <summary>
        /// Offers to save the previous client's changes before switching; on the first call from
        /// InitData dsClientKC is still null, so no prompt appears. The item's Value holds a
        /// string, hence the parse. InitFPKC then replaces dsClientKC, so changes not saved here
        /// are lost.
        /// </summary>
        private void icmbClient_SelectedIndexChanged(object sender, EventArgs e)
        {
            //提示保存数据
            if (dsClientKC!=null)
            {
                if (dsClientKC.HasChanges())
                {
                    if (MessageBox.Show("数据已经修改，是否保存？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        btnSave_Click(null, null);
                    }
                }
            }
            ImageComboBoxItem cbi = (ImageComboBoxItem)this.icmbClient.SelectedItem;
            this.ClientID = int.Parse(cbi.Value.ToString());
            this.ClientMC = cbi.Description;
            InitFPKC();
        }

       
        /// <summary>
        /// Fills the client box from GetValidClient and selects the first entry, which raises
        /// SelectedIndexChanged and loads the grid; InitData carries the same steps inline.
        /// </summary>
        private void InitClient()
        {
            DataSet ds = FPServer.GetValidClient();

            if (ds == null)
            {
                MessageBox.Show("查询客户端信息错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    ImageComboBoxItem cbi = new ImageComboBoxItem();
                    cbi.Description = dr["ClientName"].ToString();
                    cbi.Value = dr["ClientID"].ToString();
                    this.icmbClient.Properties.Items.Add(cbi);
                }
                this.icmbClient.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Each item shows FPZL_MC and holds FPZL_DM, the value the kind column stores, so the cell
        /// displays the name for the stored code.
        /// </summary>
        private void InitFPZL_MC()
        {
            DataSet ds = FPServer.GetFPZL_MC();

            if (ds == null)
            {
                MessageBox.Show("查询发票名称错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    ImageComboBoxItem cbi = new ImageComboBoxItem();
                    cbi.Description = dr["FPZL_MC"].ToString();
                    cbi.Value = dr["FPZL_DM"];
                    this.repositoryItemImageCmbFPZL_MC.Items.Add(cbi);
                }
            }            
        }
        /// <summary>
        /// Replaces dsClientKC with the table from GetNullClientKC and binds it. A table that
        /// arrives with rows is read-only with add, delete and save disabled; an empty one is
        /// editable.
        /// </summary>
        private void InitFPKC()
        {
            dsClientKC = FPServer.GetNullClientKC();
            if (dsClientKC == null)
            {
                MessageBox.Show("查询发票库存错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                this.gridControl1.DataSource = dsClientKC.Tables[0];
                if (dsClientKC.Tables[0].Rows.Count > 0)
                {
                    SetOptionsColumnAllowEdit(false);   //行数大于0锁定
                }else{
                    SetOptionsColumnAllowEdit(true);   //行数等于0解锁
                }
            }
        }

        /// <summary>
        /// Loads kinds, then clients, then the pool, then the code list; each step runs only when
        /// the previous query returned a set, so a failure shows one message and leaves the later
        /// sets null. Setting SelectedIndex to 0 binds the first client's grid before the pool and
        /// code list arrive.
        /// </summary>
        private void InitData()
        {
            DataSet ds = FPServer.GetFPZL_MC();

            if (ds == null)
            {
                MessageBox.Show("查询发票名称错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    ImageComboBoxItem cbi = new ImageComboBoxItem();
                    cbi.Description = dr["FPZL_MC"].ToString();
                    cbi.Value = dr["FPZL_DM"];
                    this.repositoryItemImageCmbFPZL_MC.Items.Add(cbi);
                }

                ds = FPServer.GetValidClient();

                if (ds == null)
                {
                    MessageBox.Show("查询客户端信息错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        ImageComboBoxItem cbi = new ImageComboBoxItem();
                        cbi.Description = dr["ClientName"].ToString();
                        cbi.Value = dr["ClientID"].ToString();
                        this.icmbClient.Properties.Items.Add(cbi);
                    }
                    this.icmbClient.SelectedIndex = 0;

                    dsAvialableKC = FPServer.GetAvialableKC();
                    if (dsAvialableKC == null)
                    {
                        MessageBox.Show("查询库存错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        //设置发票代码仓库
                        dsFP_DM = FPServer.GetFP_DM();
                        if (dsFP_DM == null)
                        {
                            MessageBox.Show("查询发票代码错误！","错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }        
        }
        /// <summary>
        /// Locks or unlocks the four editable columns together with the add, delete and save
        /// buttons; the end number column stays read-only either way, as the designer sets it.
        /// </summary>
        private void SetOptionsColumnAllowEdit(bool allowEdit)
        {
            this.colFP_DM.OptionsColumn.AllowEdit = allowEdit;
            this.colFPQH.OptionsColumn.AllowEdit = allowEdit;
            this.colFPZL_MC.OptionsColumn.AllowEdit = allowEdit;
            this.colFS.OptionsColumn.AllowEdit = allowEdit;

            this.btnAdd.Enabled = allowEdit;
            this.btnDel.Enabled = allowEdit;
            this.btnSave.Enabled = allowEdit;
        }
        /// <summary>
        /// Checks grid rows in order and stops at the first failure, showing a message and focusing
        /// that row. Kind, code and start number must be non-blank after trimming, and the quantity
        /// must be above zero.
        /// </summary>
        private bool CheckValid()
        {
            if (this.icmbClient.SelectedIndex < 0)
            {
                MessageBox.Show("请选择客户端！", "消息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.icmbClient.Focus();
                return false;
            }
            else
            {
                for (int i = 0; i < this.gridView1.RowCount; i++)
                {
                    if (this.gridView1.GetDataRow(i)["FPZL_DM"].ToString().Trim() == string.Empty)
                    {
                        MessageBox.Show("发票名称不能为空！", "消息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.gridView1.FocusedRowHandle = i;
                        return false;
                    }
                    if (this.gridView1.GetDataRow(i)["FP_DM"].ToString().Trim() == string.Empty)
                    {
                        MessageBox.Show("发票代码不能为空！", "消息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.gridView1.FocusedRowHandle = i;
                        return false;
                    }
                    if (this.gridView1.GetDataRow(i)["FPQH"].ToString().Trim() == string.Empty)
                    {
                        MessageBox.Show("发票起号不能为空！", "消息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.gridView1.FocusedRowHandle = i;
                        return false;
                    }
                    // FS must be convertible to Int32; a DBNull quantity is treated as not above
                    // zero and shows the message.
                    if (this.gridView1.GetDataRow(i)["FS"] == DBNull.Value || !(Convert.ToInt32(this.gridView1.GetDataRow(i)["FS"])>0))
                    {
                        MessageBox.Show("数量必须大于零！", "消息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.gridView1.FocusedRowHandle = i;
                        return false;
                    }
                }
                // Once every row passes, FPServer.CheckValidForHM decides. It gets copies of the
                // pool and client sets, so anything it does to them leaves the form's tables and
                // row states as they were.
                return FPServer.CheckValidForHM(dsAvialableKC.Copy(), dsClientKC.Copy());
            }
        }

        /// <summary>
        /// 窗体关闭前提示是否保存修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmKCFP_FormClosing(object sender, FormClosingEventArgs e)
        {
            //提示保存数据
            if (dsClientKC != null)
            {
                // Choosing Yes saves; invalid data or a failed save keeps the form open. Choosing
                // No discards the changes.
                if (dsClientKC.HasChanges())
                {
                    if (MessageBox.Show("数据已经修改，是否保存？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        btnSave_Click(null, null);
                        e.Cancel = dsClientKC.HasChanges();
                    }
                }
            }
        }

    }
}
