/*
 * Lists synced review results in a read-only grid of four display columns built from the raw
 * result table.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GARVODOR.XMGL.BusinessForm
{
    /// <summary>
    /// 项目审核结果：列出本次同步中税务机关审批通过（1003）或未通过（1004）的项目。
    /// </summary>
    public class SyncResult : Form
    {
        private DataGridView grdResult;
        private Button btnOK;

        public SyncResult(DataTable result)
        {
            InitializeComponent();
            DataTable view = new DataTable();
            view.Columns.Add("项目名称");
            view.Columns.Add("项目编号");
            view.Columns.Add("审核结果");
            view.Columns.Add("审核日期");
            foreach (DataRow row in result.Rows)
                view.Rows.Add(Column(row, "XMMC"), Column(row, "SWDXMBH"), Column(row, "returnCode") == "1003" ? "审核通过" : "审核未通过", Column(row, "returnDate"));
            grdResult.DataSource = view;
        }

        private static string Column(DataRow row, string name)
        {
            // A missing column yields "" instead of throwing, so partial result tables still
            // display.
            return row.Table.Columns.Contains(name) ? row[name].ToString() : "";
        }

        private void InitializeComponent()
        {
            grdResult = new DataGridView();
            btnOK = new Button();
            grdResult.Dock = DockStyle.Fill;
            grdResult.ReadOnly = true;
            grdResult.AllowUserToAddRows = false;
            grdResult.Name = "grdResult";
            btnOK.Text = "确定";
            btnOK.Name = "btnOK";
            btnOK.Dock = DockStyle.Bottom;
            btnOK.DialogResult = DialogResult.OK;
            Controls.Add(grdResult);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
            Text = "项目审核结果";
            Size = new Size(560, 300);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
