/*
 * Lets a client return unused invoice number ranges from its stock. LoadData reads the client's
 * stock and returned-stock rows, works out the still-unissued part of each stock range on a copy,
 * and shows that copy above and the returned ranges below. Returning a range builds a
 * returned-stock row from the shown row and deletes the matching stock row. Both tables are then
 * written in one call, and everything is reloaded from the database. A configured client ID is
 * required; without one the form closes during load.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PeldaLin.GARVODOR.GlobalInfo;

namespace PeldaLin.GARVODOR.FPServer
{
    /// <summary>
    /// 发票退票管理（客户端的子库存）：上面列出本客户端库存中尚未开具的号码段（已开具的从起号扣除，FPServer.UpdateFSAndFPQH），
    /// 选一段“退票”即移入退票库存 GARVODOR_FP_TPKC、从库存删除；下面列出已退的号码段。
    /// </summary>
    public class frmZIKC : Form
    {
        /// <summary>
        /// Client number read on load, which LoadData passes to both queries as text.
        /// </summary>
        private string clientID;
        private DataSet dsKC;
        /// <summary>
        /// Copy of dsKC with start numbers moved past the issued invoices. It is the grid's source
        /// and what the user picks from.
        /// </summary>
        private DataSet dsLeft;
        private DataSet dsTPKC;
        private DataGridView gridKC = new DataGridView();
        private DataGridView gridTPKC = new DataGridView();
        private Button btnTP = new Button();
        private Button btnExit = new Button();

        public frmZIKC()
        {
            this.Text = "发票退票管理";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(620, 420);
            this.InitGrid(this.gridKC, "gridKC", 12);
            this.InitGrid(this.gridTPKC, "gridTPKC", 212);
            this.btnTP.Name = "btnTP";
            this.btnTP.Text = "退票(&T)";
            this.btnTP.SetBounds(12, 388, 80, 25);
            this.btnTP.Click += new EventHandler(this.btnTP_Click);
            this.btnExit.Name = "btnExit";
            this.btnExit.Text = "退出(&X)";
            this.btnExit.SetBounds(528, 388, 80, 25);
            this.btnExit.Click += delegate { this.Close(); };
            this.Controls.AddRange(new Control[] { this.btnTP, this.btnExit });
            this.Load += new EventHandler(this.frmZIKC_Load);
        }

        private void InitGrid(DataGridView grid, string name, int top)
        {
            grid.Name = name;
            grid.SetBounds(12, top, 596, 190);
            // Both grids are display-only with single full-row selection, so CurrentRow is the one
            // range acted on.
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            this.Controls.Add(grid);
        }

        private void frmZIKC_Load(object sender, EventArgs e)
        {
            this.clientID = SysInfo.GetClientID();
            if (this.clientID == string.Empty)
            {
                MessageBox.Show(this, "请先配置客户端！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                // Closing inside Load stops the form before any data is read.
                this.Close();
                return;
            }
            this.LoadData();
        }

        private void LoadData()
        {
            this.dsKC = FPServer.GetClientKCByClientID(this.clientID);
            this.dsTPKC = FPServer.GetClientTPKCByClientID(this.clientID);
            if (this.dsKC == null || this.dsTPKC == null)
            {
                // On a failed read the grids are left as they were. On the first load dsLeft then
                // stays null, which btnTP_Click checks.
                MessageBox.Show("查询发票库存错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // UpdateFSAndFPQH accepts its changes, so the shown copy is not the one saved
            this.dsLeft = this.dsKC.Copy();
            FPServer.UpdateFSAndFPQH(this.dsLeft);
            this.gridKC.DataSource = this.dsLeft.Tables[0];
            this.gridTPKC.DataSource = this.dsTPKC.Tables[0];
        }

        private void btnTP_Click(object sender, EventArgs e)
        {
            if (this.dsLeft == null || this.gridKC.CurrentRow == null)
            {
                MessageBox.Show("请选择要退回的发票！", "消息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The selected row belongs to dsLeft, so its FPQH is the adjusted start number, and
            // that value goes into the returned-stock row.
            DataRow kc = ((DataRowView)this.gridKC.CurrentRow.DataBoundItem).Row;
            if (MessageBox.Show("确认退回发票 " + kc["FP_DM"] + "：" + kc["FPQH"] + " - " + kc["FPZH"] + " 吗？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            DataRow tp = this.dsTPKC.Tables[0].NewRow();
            // Copies by name only the columns both tables have, reading the values from the shown
            // row.
            foreach (DataColumn c in this.dsKC.Tables[0].Columns)
                if (this.dsTPKC.Tables[0].Columns.Contains(c.ColumnName))
                    tp[c.ColumnName] = kc[c.ColumnName];
            // The new row gets a fresh ID from SysInfo, and today's date as yyyy-MM-dd text as its
            // RKRQ.
            tp["ID"] = SysInfo.GetAvailableID();
            tp["RKRQ"] = DateTime.Today.ToString("yyyy-MM-dd");
            this.dsTPKC.Tables[0].Rows.Add(tp);
            // The delete must hit the row in dsKC, the set that is saved, found through the shown
            // row's ID. Select would return no row and [0] would throw if that row were no longer
            // in dsKC.
            this.dsKC.Tables[0].Select("ID=" + Convert.ToInt64(kc["ID"]))[0].Delete();
            // Both changed datasets are written in one call, stock first, and its single result
            // decides which message is shown.
            if (FPServer.UpdateDataSetsWithTransaction(new DataSet[] { this.dsKC, this.dsTPKC }, new string[] { "GARVODOR_FP_KC", "GARVODOR_FP_TPKC" }))
            {
                MessageBox.Show("退票成功！");
            }
            else
            {
                MessageBox.Show("退票失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reloading in both cases replaces the datasets. On failure the unsaved add and delete
            // are dropped, and the grids show the database as it is.
            this.LoadData();
        }
    }
}
