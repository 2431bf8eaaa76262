/*
 * Shows the first table of a data set in a read-only grid with three buttons, and the button
 * pressed comes back to the caller as the dialog result; the form does no exporting itself.
 */
using System.Data;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.PTFrameWork
{
    /// <summary>Preview of the detail rows before export: Yes exports all rows, OK only rows not yet uploaded.</summary>
    public class frmFwjGsmx : Form
    {
        public frmFwjGsmx(DataSet ds)
        {
            Text = "个税明细数据浏览"; Width = 800; Height = 500;
            StartPosition = FormStartPosition.CenterParent;
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill; grid.ReadOnly = true; grid.AllowUserToAddRows = false;
            grid.DataSource = ds.Tables[0];
            FlowLayoutPanel pnl = new FlowLayoutPanel();
            // RightToLeft flow puts the first button added at the far right, so from left to right
            // the buttons read: export all, export not uploaded, cancel.
            pnl.Dock = DockStyle.Bottom; pnl.Height = 34; pnl.FlowDirection = FlowDirection.RightToLeft;
            AddButton(pnl, "取消", DialogResult.Cancel);
            AddButton(pnl, "导出未上传数据", DialogResult.OK);
            AddButton(pnl, "全部导出", DialogResult.Yes);
            // The panel is added after the grid so that docking lays it out first, and the Fill
            // grid takes only the space above it.
            Controls.Add(grid); Controls.Add(pnl);
        }

        private void AddButton(Control pnl, string text, DialogResult rs)
        {
            // A button with a DialogResult closes the modal dialog with that value when clicked,
            // so no click handler is needed.
            Button b = new Button(); b.Text = text; b.AutoSize = true; b.DialogResult = rs;
            pnl.Controls.Add(b);
        }
    }
}
