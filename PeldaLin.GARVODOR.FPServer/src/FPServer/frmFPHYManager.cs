/*
 * Lets the user tick, out of all industry details granted to the taxpayer, the ones a single
 * client may invoice, and saves the ticks as that client's rows. On load the full list and the
 * client's current rows are read, and each full-list row becomes one check box, ticked when the
 * client already has a matching row. Saving walks the full list in the same order, adds rows for
 * new ticks, deletes rows for cleared ones, then writes only the changes. Box index and full-list
 * row index must stay in step, since nothing else ties a box to its row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PeldaLin.GARVODOR.GlobalInfo;

namespace PeldaLin.GARVODOR.FPServer
{
    /// <summary>
    /// 可开具行业管理：从纳税人核定的全部行业明细（GARVODOR_FP_ZHYMX）中勾选一个客户端可开具的，
    /// 保存为该客户端的行业明细（GARVODOR_FP_HYMX，ClientID）。
    /// </summary>
    public class frmFPHYManager : Form
    {
        /// <summary>
        /// Client whose rows are loaded, and the value written into ClientID of each new row.
        /// </summary>
        private int clientID;
        private DataSet dsZHYMX;
        private DataSet dsHYMX;
        private CheckedListBox lstHYMX = new CheckedListBox();
        private Button btnSave = new Button();
        private Button btnExit = new Button();

        public frmFPHYManager(int clientID)
        {
            this.clientID = clientID;
            this.Text = "可开具行业管理";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(420, 360);
            this.lstHYMX.Name = "lstHYMX";
            this.lstHYMX.CheckOnClick = true;
            this.lstHYMX.SetBounds(12, 12, 396, 300);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "保存(&S)";
            this.btnSave.SetBounds(12, 322, 80, 25);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnExit.Name = "btnExit";
            this.btnExit.Text = "退出(&X)";
            this.btnExit.SetBounds(328, 322, 80, 25);
            this.btnExit.Click += delegate { this.Close(); };
            this.Controls.AddRange(new Control[] { this.lstHYMX, this.btnSave, this.btnExit });
            this.Load += new EventHandler(this.frmFPHYManager_Load);
        }

        private void frmFPHYManager_Load(object sender, EventArgs e)
        {
            this.dsZHYMX = FPServer.GetInitZHYMX();
            this.dsHYMX = FPServer.GetInitHYMXByClientID(this.clientID);
            // If either read fails the list stays empty, so nothing can be ticked.
            if (this.dsZHYMX == null || this.dsHYMX == null)
            {
                MessageBox.Show("获取行业明细数据时出错！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            foreach (DataRow dr in this.dsZHYMX.Tables[0].Rows)
            {
                // Items are added in row order, so box i stands for row i of dsZHYMX. The text
                // joins the industry name, the detail name and the invoice kind.
                this.lstHYMX.Items.Add(dr["FPHY_MC"] + " - " + dr["FPHYMX_MC"] + "（" + dr["FPZL_MC"] + "）", this.FindHYMX(dr) != null);
            }
        }

        // 该客户端已有的同一行业明细、同一发票种类的行
        private DataRow FindHYMX(DataRow zhymx)
        {
            foreach (DataRow dr in this.dsHYMX.Tables[0].Rows)
            {
                // A match needs the same industry, detail and invoice kind codes, compared as text
                // so number and string columns still match. Rows marked Deleted are skipped
                // because reading their fields throws, and this also lets a row cleared and then
                // re-ticked before saving be added anew.
                if (dr.RowState != DataRowState.Deleted && dr["FPHY_DM"].ToString() == zhymx["FPHY_DM"].ToString()
                    && dr["FPHYMX_DM"].ToString() == zhymx["FPHYMX_DM"].ToString() && dr["FPZL_DM"].ToString() == zhymx["FPZL_DM"].ToString())
                    return dr;
            }
            return null;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.dsHYMX == null)
                return;
            for (int i = 0; i < this.dsZHYMX.Tables[0].Rows.Count; i++)
            {
                DataRow zhymx = this.dsZHYMX.Tables[0].Rows[i];
                DataRow hymx = this.FindHYMX(zhymx);
                // Work happens only where a box differs from the client's current rows: ticked
                // with no row adds one, cleared with a row deletes it, and unchanged boxes leave
                // the dataset alone.
                if (this.lstHYMX.GetItemChecked(i) && hymx == null)
                {
                    hymx = this.dsHYMX.Tables[0].NewRow();
                    // Only columns present in both tables are copied.
                    foreach (DataColumn c in this.dsZHYMX.Tables[0].Columns)
                        if (this.dsHYMX.Tables[0].Columns.Contains(c.ColumnName))
                            hymx[c.ColumnName] = zhymx[c];
                    // the table numbers its rows itself, as for the approvals the registration imports into it
                    hymx["ID"] = DBNull.Value;
                    hymx["ClientID"] = this.clientID;
                    this.dsHYMX.Tables[0].Rows.Add(hymx);
                }
                else if (!this.lstHYMX.GetItemChecked(i) && hymx != null)
                {
                    // A row added earlier in this session and not yet saved is removed outright by
                    // Delete, while a saved row is only marked for deletion.
                    hymx.Delete();
                }
            }
            if (!this.dsHYMX.HasChanges())
            {
                MessageBox.Show("没有需要保存的数据！", "消息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (FPServer.Update(this.dsHYMX, "GARVODOR_FP_HYMX"))
            {
                // After a successful write, AcceptChanges drops the deleted rows and marks added
                // ones unchanged, so saving again sends nothing twice. After a failure the changes
                // stay pending and the next save tries them again.
                this.dsHYMX.AcceptChanges();
                MessageBox.Show("保存成功！");
            }
            else
            {
                MessageBox.Show("保存失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
