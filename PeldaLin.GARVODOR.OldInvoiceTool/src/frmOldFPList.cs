/*
 * Lists the current taxpayer's invoices from the legacy database in a read-only grid that selects
 * one whole row at a time, and opens frmBeforeCZ for the chosen invoice. Load queries by
 * SysInfo.CurrentNSRSBH, restores the text with OldInvoice.CharsetConv and binds the table. The
 * button then hands over the DataRow behind the current grid row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PeldaLin.GARVODOR.GlobalInfo;

namespace PeldaLin.GARVODOR.OldInvoiceTool
{
    /// <summary>
    /// 旧系统发票冲账：列出旧发票系统中本纳税人开具的发票，选一张“冲账”交给 frmBeforeCZ。
    /// </summary>
    public class frmOldFPList : Form
    {
        private DataGridView gridFP = new DataGridView();
        private Button btnCZ = new Button();
        private Button btnExit = new Button();
        /// <summary>
        /// This stays null until Load succeeds, and btnCZ_Click checks it, so a failed load
        /// prevents the hand-off.
        /// </summary>
        private DataTable dtFP;

        public frmOldFPList()
        {
            this.Text = "旧系统发票冲账";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(640, 400);
            this.gridFP.Name = "gridFP";
            this.gridFP.SetBounds(12, 12, 616, 340);
            this.gridFP.ReadOnly = true;
            this.gridFP.AllowUserToAddRows = false;
            this.gridFP.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridFP.MultiSelect = false;
            this.btnCZ.Name = "btnCZ";
            this.btnCZ.Text = "冲账(&Z)";
            this.btnCZ.SetBounds(12, 364, 80, 25);
            this.btnCZ.Click += new EventHandler(this.btnCZ_Click);
            this.btnExit.Name = "btnExit";
            this.btnExit.Text = "退出(&X)";
            this.btnExit.SetBounds(548, 364, 80, 25);
            this.btnExit.Click += delegate { this.Close(); };
            this.Controls.AddRange(new Control[] { this.gridFP, this.btnCZ, this.btnExit });
            this.Load += new EventHandler(this.frmOldFPList_Load);
        }

        private void frmOldFPList_Load(object sender, EventArgs e)
        {
            // The taxpayer ID is bound as @p0, the first of QueryData's positional parameters. A
            // null result covers both a missing file and a failed query.
            DataSet ds = OldInvoice.QueryData("select fpdm,fphm,kpsj,fpje,fkdw,fpskr,fplx from fpkj_kjcom where qybm=@p0 order by fpdm,fphm", SysInfo.CurrentNSRSBH);
            if (ds == null)
            {
                MessageBox.Show(this, "读取旧发票系统的数据失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.dtFP = OldInvoice.CharsetConv(ds);
            this.gridFP.DataSource = this.dtFP;
        }

        private void btnCZ_Click(object sender, EventArgs e)
        {
            if (this.dtFP == null || this.gridFP.CurrentRow == null)
            {
                MessageBox.Show(this, "请选择要冲账的发票！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // DataBoundItem is a DataRowView because the grid is bound to a DataTable. Its Row is
            // passed on, and the dialog is disposed once it closes.
            using (frmBeforeCZ f = new frmBeforeCZ(((DataRowView)this.gridFP.CurrentRow.DataBoundItem).Row))
            {
                f.ShowDialog(this);
            }
        }
    }
}
