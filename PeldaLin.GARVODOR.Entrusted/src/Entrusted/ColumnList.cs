/*
 * Lets the user choose which columns to show. Each Column becomes a checkbox item labelled with
 * its Name and checked from NewVisible. OK writes the check states back into the same Column
 * objects by position. Cancel closes without touching them, so the caller's ArrayList changes only
 * when ShowDialog returns OK.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using PeldaLin.GARVODOR.NSRJCXX;

namespace PeldaLin.GARVODOR.Entrusted
{
    /// <summary>
    /// 自定义显示列：列出各列（Column），勾选的列显示；确定时把勾选写回各列的 NewVisible
    /// </summary>
    public class ColumnList : Form
    {
        private readonly ArrayList columns;
        private readonly CheckedListBox lstColumns = new CheckedListBox();
        private readonly Button btnOK = new Button();
        private readonly Button btnCancel = new Button();

        public ColumnList(ArrayList columns)
        {
            this.columns = columns;
            Text = "自定义显示列";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(260, 330);
            lstColumns.SetBounds(10, 10, 240, 270);
            lstColumns.CheckOnClick = true;
            btnOK.Text = "确定";
            btnOK.SetBounds(90, 292, 75, 25);
            btnOK.Click += btnOK_Click;
            btnCancel.Text = "取消";
            btnCancel.SetBounds(175, 292, 75, 25);
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { lstColumns, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            // Items are added in list order, which is what lets btnOK_Click match item i to
            // columns[i].
            foreach (Column c in columns)
                lstColumns.Items.Add(c.Name, c.NewVisible);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < columns.Count; i++)
                ((Column)columns[i]).NewVisible = lstColumns.GetItemChecked(i);
            // Setting DialogResult is what reports OK to the code that called ShowDialog.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
