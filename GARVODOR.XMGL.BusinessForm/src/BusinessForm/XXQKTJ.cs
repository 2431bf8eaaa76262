/*
 * Counts the rooms (LFMX records) of one building, or of every building registered under a project
 * record, into a fixed table with one row per use type plus a total row, and shows it read-only in
 * a grid. The constructor gathers the rooms with Rooms, aggregates them once with Statistic and
 * binds the result, and the table is not refreshed afterwards. The same table and the record are
 * handed to the sales status report for the print preview.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Castle.ActiveRecord;
using DevExpress.XtraPrinting.Control;
using GARVODOR.XMGL.FTReport;
using GARVODOR.XMGL.Models;

namespace GARVODOR.XMGL.BusinessForm
{
    /// <summary>
    /// 销售情况统计：按房屋用途统计一栋楼（或一个项目各楼）的总户数、已销售（已结算）、销售中（已开预收款发票）、
    /// 剩余户数和面积，预收与结算金额，并可预览楼房销售状况统计表。
    /// </summary>
    public class XXQKTJ : Form
    {
        /// <summary>统计表各行的房屋用途，最后一行为合计</summary>
        public static readonly string[] FWYTs = { "普通住宅", "非普通住宅", "车库", "阁楼", "商用", "民用库房" };

        private readonly ActiveRecordBase record;
        private readonly DataTable table;
        private DataGridView grid;
        private Button btnPreview;
        private Button btnClose;

        public XXQKTJ(ActiveRecordBase record)
        {
            this.record = record;
            // The table is built before InitializeComponent, but binding has to wait until the
            // grid exists.
            table = Statistic(Rooms(record));
            InitializeComponent();
            grid.DataSource = table;
        }

        public DataTable Table { get { return table; } }

        /// <summary>
        /// A building record (LFDJ) yields its own rooms, and a project record (BDCYDJB) yields the
        /// rooms of each of its buildings in turn. Any other record yields an empty list, which
        /// gives a table of zeros.
        /// </summary>
        private static IList Rooms(ActiveRecordBase record)
        {
            ArrayList rooms = new ArrayList();
            if (record is LFDJ)
                rooms.AddRange(LFMX.FindAll("LFDJ_ID=" + ((LFDJ)record).id, null));
            else if (record is BDCYDJB)
                foreach (LFDJ lfdj in LFDJ.FindAll("BDCYDJB_ID=" + ((BDCYDJB)record).id, null))
                    rooms.AddRange(LFMX.FindAll("LFDJ_ID=" + lfdj.id, null));
            return rooms;
        }

        /// <summary>
        /// 按房屋用途的七行统计（六种用途及合计）：FPKJLX 为 2 的已销售，为 1 的销售中，其余为剩余。
        /// </summary>
        public static DataTable Statistic(IList rooms)
        {
            DataTable dt = new DataTable("XXQK");
            dt.Columns.Add("FWYT", typeof(string));
            foreach (string c in new[] { "ZHS", "XSHS", "XSZHS", "SYHS" })
                dt.Columns.Add(c, typeof(int));
            foreach (string c in new[] { "ZMJ", "XSMJ", "XSZMJ", "SYMJ", "YSJE", "JSJE" })
                dt.Columns.Add(c, typeof(decimal));
            foreach (string fwyt in FWYTs)
                dt.Rows.Add(fwyt, 0, 0, 0, 0, 0m, 0m, 0m, 0m, 0m, 0m);
            // Rows are added in the order of FWYTs, so a row's index equals the array index and
            // the total row sits at index 6.
            DataRow total = dt.Rows.Add("合计", 0, 0, 0, 0, 0m, 0m, 0m, 0m, 0m, 0m);
            foreach (LFMX room in rooms)
            {
                // A use type outside FWYTs gives -1, and such a room is counted only in the total
                // row.
                int index = Array.IndexOf(FWYTs, room.FWYT);
                foreach (DataRow row in index < 0 ? new[] { total } : new[] { dt.Rows[index], total })
                {
                    // The prefix is joined with "HS" or "MJ" to pick the column. Example: a 车库
                    // room with FPKJLX "1" and JZMJ 30 adds 1 to ZHS and XSZHS and 30 to ZMJ and
                    // XSZMJ, in both the 车库 row and the total row.
                    string kind = room.FPKJLX == "2" ? "XS" : room.FPKJLX == "1" ? "XSZ" : "SY";
                    row["ZHS"] = (int)row["ZHS"] + 1;
                    row["ZMJ"] = (decimal)row["ZMJ"] + room.JZMJ;
                    row[kind + "HS"] = (int)row[kind + "HS"] + 1;
                    row[kind + "MJ"] = (decimal)row[kind + "MJ"] + room.JZMJ;
                    // Invoice amounts are summed for every room, whatever its sale state.
                    row["YSJE"] = (decimal)row["YSJE"] + room.YSKFPJE;
                    row["JSJE"] = (decimal)row["JSJE"] + room.JSFPJE;
                }
            }
            return dt;
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            DXLFXSZKReport report = new DXLFXSZKReport(table, record);
            // The document must be created before its printing system is shown in the preview
            // control.
            report.CreateDocument();
            // The preview window is modal and is disposed when it closes.
            using (Form preview = new Form())
            {
                preview.Text = "楼房销售状况统计表";
                preview.Size = new Size(900, 700);
                PrintControl control = new PrintControl();
                control.Dock = DockStyle.Fill;
                preview.Controls.Add(control);
                control.PrintingSystem = report.PrintingSystem;
                preview.ShowDialog(this);
            }
        }

        /// <summary>
        /// The grid is added before the bottom panel, so the panel docks first and the fill-docked
        /// grid takes the remaining space. Because btnClose is the CancelButton and returns Cancel,
        /// Esc closes the window when it is shown as a dialog.
        /// </summary>
        private void InitializeComponent()
        {
            grid = new DataGridView();
            btnPreview = new Button();
            btnClose = new Button();
            Panel bottom = new Panel();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.Name = "grid";
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 36;
            btnPreview.Text = "打印预览";
            btnPreview.Name = "btnPreview";
            btnPreview.Location = new Point(8, 6);
            btnPreview.Size = new Size(90, 24);
            btnPreview.Click += new EventHandler(btnPreview_Click);
            btnClose.Text = "关闭";
            btnClose.Name = "btnClose";
            btnClose.Location = new Point(106, 6);
            btnClose.Size = new Size(90, 24);
            btnClose.DialogResult = DialogResult.Cancel;
            bottom.Controls.Add(btnPreview);
            bottom.Controls.Add(btnClose);
            Controls.Add(grid);
            Controls.Add(bottom);
            CancelButton = btnClose;
            Text = "销售情况统计";
            Size = new Size(900, 360);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
