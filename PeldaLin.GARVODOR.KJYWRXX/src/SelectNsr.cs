/*
 * Modal picker shown when several taxpayer identities come back. It lists the given table
 * read-only, with single whole-row selection. On OK it writes the chosen row's index into the
 * caller's Hashtable and closes.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.KJYWRXX
{
    /// <summary>
    /// 返回多个企业身份信息时选择一个，所选行号写入 val["selectno"]
    /// </summary>
    public class SelectNsr : Form
    {
        private DataGridView grid = new DataGridView();
        private Button btnOK = new Button();
        private Hashtable val;

        public SelectNsr(DataTable dt, Hashtable val)
        {
            this.val = val;
            this.Text = "选择纳税人";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new System.Drawing.Size(600, 300);
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.DataSource = dt;
            btnOK.Text = "确定";
            btnOK.Dock = DockStyle.Bottom;
            btnOK.Click += new EventHandler(btnOK_Click);
            this.Controls.Add(grid);
            this.Controls.Add(btnOK);
            // Pressing Enter triggers OK.
            this.AcceptButton = btnOK;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no current row the index falls back to 0. Index is the row's position as
            // displayed in the grid.
            val["selectno"] = grid.CurrentRow == null ? 0 : grid.CurrentRow.Index;
            // Setting DialogResult closes the modal form. Closing it any other way leaves
            // "selectno" unwritten.
            this.DialogResult = DialogResult.OK;
        }
    }
}
