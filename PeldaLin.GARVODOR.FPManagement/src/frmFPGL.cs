/*
 * Lists the invoice kinds the current taxpayer can issue in the upper grid and that taxpayer's
 * issued invoices in the lower grid, and opens an invoice form as a modal dialog to issue, view or
 * reverse one. The constructor builds both grids and a right-hand column of buttons, and
 * double-clicking a row does the same as the matching button. On Load the location info is
 * initialised first, then the kinds grid is filled, then the issued list is loaded. Every dialog
 * is followed by a reload of the issued list, so new or reversed invoices show without reopening
 * the window. The industry and detail codes of the chosen row decide which invoice form class
 * opens.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;

namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// 发票开具与查询：上面列出本纳税人可开具的发票（FPManagement.GetHYMXForListView），
    /// 选一种“开具”打开开票窗体；下面列出已开发票，可查看、冲帐、预览。
    /// 建筑业（2/02）与销售不动产（9/04）用新样式的 frmBaseXB，其余用 frmBase。
    /// </summary>
    [PlugRedenTypeAttribute(PlugRedenType.Dialog)]
    public class frmFPGL : Form
    {
        private readonly DataGridView gridHYMX;
        private readonly DataGridView gridKP;
        private readonly Button btnKJ;
        private readonly Button btnCK;
        private readonly Button btnCZ;
        private readonly Button btnClose;

        public frmFPGL()
        {
            this.Text = "发票开具";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(760, 520);
            gridHYMX = NewGrid("gridHYMX", new Point(10, 10), new Size(620, 200));
            gridKP = NewGrid("gridKP", new Point(10, 225), new Size(620, 285));
            btnKJ = NewButton("btnKJ", "开具(&K)", 10, btnKJ_Click);
            btnCK = NewButton("btnCK", "查看(&V)", 225, btnCK_Click);
            btnCZ = NewButton("btnCZ", "冲帐(&Z)", 260, btnCZ_Click);
            btnClose = NewButton("btnClose", "退出(&X)", 480, btnClose_Click);
            // Double-clicks pass a null sender, which is harmless because neither handler reads
            // it.
            gridHYMX.CellDoubleClick += delegate { btnKJ_Click(null, EventArgs.Empty); };
            gridKP.CellDoubleClick += delegate { btnCK_Click(null, EventArgs.Empty); };
            this.Load += new EventHandler(frmFPGL_Load);
        }

        /// <summary>
        /// Grids are read-only with a single full-row selection, so Current always has at most one
        /// bound row to return.
        /// </summary>
        private DataGridView NewGrid(string name, Point location, Size size)
        {
            DataGridView g = new DataGridView
            {
                Name = name, Location = location, Size = size, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false
            };
            this.Controls.Add(g);
            return g;
        }

        /// <summary>
        /// Every button sits at x 645 with the same size; only the vertical offset differs.
        /// </summary>
        private Button NewButton(string name, string text, int y, EventHandler click)
        {
            Button b = new Button { Name = name, Text = text, Location = new Point(645, y), Size = new Size(105, 26) };
            b.Click += click;
            this.Controls.Add(b);
            return b;
        }

        private void frmFPGL_Load(object sender, EventArgs e)
        {
            FPSystemInfo.InitLocation();
            DataSet ds = FPManagement.GetHYMXForListView();
            // A null or table-less result leaves the kinds grid unbound, but the issued list is
            // still loaded.
            if (ds != null && ds.Tables.Count > 0)
            {
                gridHYMX.DataSource = ds.Tables[0];
                Caption(gridHYMX, "FPHY_DM", "行业代码");
                Caption(gridHYMX, "FPHYMX_DM", "明细代码");
                Caption(gridHYMX, "FPHYMX_KJMC", "发票名称");
                Caption(gridHYMX, "FPMC", "行业");
            }
            LoadKP();
        }

        /// <summary>
        /// Renames a header only when the bound table has that column, so an absent column is
        /// skipped instead of throwing.
        /// </summary>
        private static void Caption(DataGridView g, string column, string caption)
        {
            if (g.Columns[column] != null)
                g.Columns[column].HeaderText = caption;
        }

        /// <summary>已开发票，新开的在前</summary>
        private void LoadKP()
        {
            // The taxpayer key is passed as a parameter, and descending ID puts the highest IDs at
            // the top.
            string sql = "select ID, FPHM, BZFPDM, KPRQ, FKFMC, KPJE, CZBZ, CZYY, FPHY_DM, FPHYMX_DM, FPHYMX_KJMC from GARVODOR_FP_KP where NSRDZDAH=@v order by ID desc";
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            IDbDataParameter p = dps.GetDbFactory().CreateParameter();
            p.ParameterName = "@v";
            p.Value = SysInfo.CurrentNSRDZDAH.ToString();
            DataSet ds = dps.DoDataSet(sql, new IDbDataParameter[] { p });
            // When no table comes back the grid keeps whatever data source it already had.
            if (ds.Tables.Count == 0)
                return;
            gridKP.DataSource = ds.Tables[0];
            Caption(gridKP, "FPHM", "发票号码");
            Caption(gridKP, "BZFPDM", "发票代码");
            Caption(gridKP, "KPRQ", "开票日期");
            Caption(gridKP, "FKFMC", "付款方");
            Caption(gridKP, "KPJE", "金额");
            Caption(gridKP, "CZBZ", "冲帐标志");
            Caption(gridKP, "CZYY", "冲帐原因");
            Caption(gridKP, "FPHYMX_KJMC", "发票名称");
        }

        /// <summary>
        /// Returns null when nothing is current or the row is not backed by a DataRowView, and
        /// callers treat that as no selection.
        /// </summary>
        private static DataRow Current(DataGridView g)
        {
            if (g.CurrentRow == null || !(g.CurrentRow.DataBoundItem is DataRowView))
                return null;
            return ((DataRowView)g.CurrentRow.DataBoundItem).Row;
        }

        /// <summary>
        /// Exact string match on both codes: "2" with "02" or "9" with "04" picks the XB form,
        /// while e.g. "2" with "2" falls back to frmBase.
        /// </summary>
        private static bool IsXB(string fphy_dm, string fphymx_dm)
        {
            return (fphy_dm == "2" && fphymx_dm == "02") || (fphy_dm == "9" && fphymx_dm == "04");
        }

        private void btnKJ_Click(object sender, EventArgs e)
        {
            DataRow dr = Current(gridHYMX);
            if (dr == null)
            {
                MessageBox.Show("请选择要开具的发票！");
                return;
            }
            string dm = dr["FPHY_DM"].ToString(), mx = dr["FPHYMX_DM"].ToString(), mc = dr["FPHYMX_KJMC"].ToString();
            // The new-issue constructors take the two codes plus the display name, and the using
            // block disposes the form after the modal dialog returns.
            using (Form f = IsXB(dm, mx) ? (Form)new frmBaseXB(dm, mx, mc) : new frmBase(dm, mx, mc))
                f.ShowDialog(this);
            LoadKP();
        }

        /// <summary>
        /// Shared by view and reverse: the row's ID identifies the existing invoice, its codes pick
        /// the form class, and the bill type sets the mode the form opens in.
        /// </summary>
        private void OpenKP(FPBillType type)
        {
            DataRow dr = Current(gridKP);
            if (dr == null)
            {
                MessageBox.Show("请选择发票！");
                return;
            }
            // Convert.ToInt32 throws if ID is DBNull or not numeric.
            int id = Convert.ToInt32(dr["ID"]);
            string dm = dr["FPHY_DM"].ToString(), mx = dr["FPHYMX_DM"].ToString();
            using (Form f = IsXB(dm, mx) ? (Form)new frmBaseXB(id, dm, mx, type) : new frmBase(id, dm, mx, type))
                f.ShowDialog(this);
            LoadKP();
        }

        private void btnCK_Click(object sender, EventArgs e)
        {
            OpenKP(FPBillType.Query);
        }

        private void btnCZ_Click(object sender, EventArgs e)
        {
            OpenKP(FPBillType.ChongZhang);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
