/*
 * Shows the first table of the given DataSet in a read-only grid and reports the user's choice
 * through DialogResult, so the caller reads the result of ShowDialog to decide whether to sync.
 * Column headers are renamed only when binding completes, because the grid generates its columns
 * from the table at that point.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// 发票库存同步确认：列出税务机关库存中本地尚未记录的号段（发票种类、代码、起止号、份数、入库日期），
    /// “同步”以 Yes 关闭，“取消”以 No 关闭。
    /// </summary>
    public class frmFPKCCXsync : Form
    {
        private readonly DataGridView gridKC;
        private readonly Button btnYes;
        private readonly Button btnNo;

        public frmFPKCCXsync(DataSet ds)
        {
            this.Text = "发票库存同步";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(640, 330);
            Label l = new Label { Text = "以下发票库存将同步到本机：", Location = new Point(10, 10), AutoSize = true };
            gridKC = new DataGridView
            {
                Name = "gridKC", Location = new Point(10, 32), Size = new Size(620, 250), ReadOnly = true,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false
            };
            // Setting DialogResult on the buttons closes a modal dialog without click handlers,
            // and the AcceptButton and CancelButton settings below map Enter to Yes and Escape to
            // No.
            btnYes = new Button { Name = "btnYes", Text = "同步(&S)", Location = new Point(450, 292), Size = new Size(85, 26), DialogResult = DialogResult.Yes };
            btnNo = new Button { Name = "btnNo", Text = "取消(&C)", Location = new Point(545, 292), Size = new Size(85, 26), DialogResult = DialogResult.No };
            this.Controls.AddRange(new Control[] { l, gridKC, btnYes, btnNo });
            this.AcceptButton = btnYes;
            this.CancelButton = btnNo;
            // A null set, or one without tables, leaves the grid empty and attaches no handler,
            // but both buttons still work.
            if (ds != null && ds.Tables.Count > 0)
            {
                gridKC.DataSource = ds.Tables[0];
                string[][] captions = { new[] { "fpzl_dm", "发票种类" }, new[] { "fp_dm", "发票代码" }, new[] { "fpqh", "发票起号" },
                    new[] { "fpzh", "发票止号" }, new[] { "fs", "份数" }, new[] { "rkrq", "入库日期" } };
                gridKC.DataBindingComplete += delegate
                {
                    foreach (DataGridViewColumn c in gridKC.Columns)
                    {
                        // Columns are matched case-insensitively by bound property name, so
                        // FPZL_DM and fpzl_dm both get 发票种类. Any column not among the six listed
                        // is hidden.
                        string[] cap = Array.Find(captions, x => string.Equals(x[0], c.DataPropertyName, StringComparison.OrdinalIgnoreCase));
                        if (cap != null) c.HeaderText = cap[1]; else c.Visible = false;
                    }
                };
            }
        }
    }
}
