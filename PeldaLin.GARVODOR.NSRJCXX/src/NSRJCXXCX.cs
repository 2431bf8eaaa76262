/*
 * Shows employee records from NSRXX.GetNSRXX, sorted by ID, in a read-only grid. It opens the
 * maintenance form or the import dialog modally and reloads the list after each closes, whatever
 * the result. The static iPosition carries the focused row across reloads: btnEdit_Click stores it
 * before opening the form, and QueryData refocuses it while it is still in range. Export hands the
 * grid view to ExportData and reports the message it returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PeldaLin.GARVODOR.BaseClasses;

namespace PeldaLin.GARVODOR.NSRJCXX
{
    /// <summary>
    /// 员工基础信息查询：列出本扣缴义务人的员工，添加、修改（上一条/下一条按列表顺序）、从Excel导入、导出到Excel
    /// </summary>
    [PlugRedenType(PlugRedenType.MDI)]
    public class NSRJCXXCX : Form
    {
        /// <summary>列表中正在修改的行（员工维护界面翻页时随之移动）</summary>
        public static int iPosition;

        private GridControl gridControl1;
        private GridView gridView1;
        private Button btnAdd;
        private Button btnEdit;
        private Button btnImport;
        private Button btnExport;
        private Button btnExit;
        private Panel panel1;

        public NSRJCXXCX()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the grid with ten fixed columns in the listed order and a bottom panel of five
        /// buttons spaced 90 pixels apart. Double-clicking a row runs the edit button's handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.panel1 = new Panel();
            this.btnAdd = new Button();
            this.btnEdit = new Button();
            this.btnImport = new Button();
            this.btnExport = new Button();
            this.btnExit = new Button();
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            string[,] cols = { { "GH", "工号" }, { "XMZW", "姓名" }, { "SFZZHM", "证照号码" }, { "XB", "性别" }, { "GYBZ", "是否雇员" },
                { "GDBZ", "是否股东" }, { "WJRYBZ", "是否外籍" }, { "YXTXDZ", "通信地址" }, { "YZBM", "邮政编码" }, { "YXLXDH", "联系电话" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                GridColumn col = new GridColumn();
                col.FieldName = cols[i, 0];
                col.Caption = cols[i, 1];
                col.Name = "col" + cols[i, 0];
                col.Visible = true;
                col.VisibleIndex = i;
                this.gridView1.Columns.Add(col);
            }
            this.gridView1.DoubleClick += new EventHandler(this.btnEdit_Click);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Height = 40;
            Button[] buttons = { btnAdd, btnEdit, btnImport, btnExport, btnExit };
            string[] texts = { "添加(&A)", "修改(&M)", "导入(&I)", "导出(&E)", "退出(&X)" };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Text = texts[i];
                buttons[i].Name = new[] { "btnAdd", "btnEdit", "btnImport", "btnExport", "btnExit" }[i];
                buttons[i].SetBounds(10 + i * 90, 8, 80, 25);
                this.panel1.Controls.Add(buttons[i]);
            }
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel1);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Name = "NSRJCXXCX";
            this.Text = "员工基础信息查询";
            this.Load += new EventHandler(this.NSRJCXXCX_Load);
        }

        private void NSRJCXXCX_Load(object sender, EventArgs e)
        {
            QueryData();
        }

        /// <summary>重新读取员工列表，焦点回到 iPosition</summary>
        private void QueryData()
        {
            DataTable table = NSRXX.GetNSRXX().Tables[0];
            // Sorting by ID fixes the view order that btnEdit_Click copies into the ID list.
            table.DefaultView.Sort = "ID";
            this.gridControl1.DataSource = table.DefaultView;
            if (iPosition >= 0 && iPosition < this.gridView1.RowCount)
            {
                this.gridView1.FocusedRowHandle = iPosition;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A new record opens with an empty ID list and no grid.
            using (NSRJCXX form = new NSRJCXX())
            {
                form.ShowDialog(this);
            }
            QueryData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow row = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle);
            // Nothing happens when no row is focused, as on an empty list.
            if (row == null)
            {
                return;
            }
            // IDs are collected by row handle 0 to RowCount-1, so the list follows the grid's
            // current order.
            int[] ids = new int[this.gridView1.RowCount];
            for (int i = 0; i < ids.Length; i++)
            {
                ids[i] = Convert.ToInt32(this.gridView1.GetDataRow(i)["ID"]);
            }
            iPosition = this.gridView1.FocusedRowHandle;
            using (NSRJCXX form = new NSRJCXX(Convert.ToInt32(row["ID"]), ids, this.gridView1))
            {
                form.ShowDialog(this);
            }
            QueryData();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            using (ImportDataDlg dlg = new ImportDataDlg())
            {
                dlg.ShowDialog(this);
            }
            QueryData();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Microsoft Excel Files (*.xls)|*.xls";
            dlg.FileName = "员工基础信息.xls";
            if (dlg.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            string msg = ExportData.SaveXGDataToExcel(dlg.FileName, "", this.gridView1);
            // An empty returned message means success.
            MessageBox.Show(msg == string.Empty ? "导出成功！" : msg, "消息提示");
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
