/*
 * Registers or edits people whose tax is collected on their behalf. In edit mode, current steps
 * through the selected row numbers and showRow copies each row into the controls. Save checks the
 * required fields and rejects a second record with the same ID type and number. It then re-reads
 * the record by ID (or gets an empty shell in add mode), copies the fields in and writes the
 * record with DBHandle.Update. After that it either moves to the next selected row, or in add mode
 * clears the fields and asks whether to continue. The caller's table itself is never changed; only
 * the database row is.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PeldaLin.GARVODOR.BizCodes;
using PeldaLin.GARVODOR.WTDZ;

namespace PeldaLin.GARVODOR.Entrusted
{
    /// <summary>
    /// 被代征人信息登记：新增（table 为 null）或逐条修改 table 中选中的行（rows 为其行号）。
    /// 证件类型、证件号码、纳税人名称必填；同一证件不能登记两次。新登记及未上传的修改标记为未上传（SCBZ='N'）。
    /// </summary>
    public class WithheldPartyForm : Form
    {
        private readonly DataTable table;
        private readonly int[] rows;
        /// <summary>
        /// current indexes rows, not the table: table.Rows[rows[current]] is the row being edited.
        /// </summary>
        private int current;
        private readonly ComboBoxEdit zjlxCombo = new ComboBoxEdit();
        private readonly TextBox zjhmText = new TextBox(), nsrmcText = new TextBox(), lxdhText = new TextBox(), nsrdzText = new TextBox(),
            scjxText = new TextBox(), sshyText = new TextBox(), nsrsbhText = new TextBox();
        private readonly Button btnSave = new Button(), btnClose = new Button();
        private readonly Label lblStatus = new Label();

        public WithheldPartyForm(DataTable t, int[] selected)
        {
            table = t;
            rows = selected;
            Text = t == null ? "被代征人信息登记" : "被代征人信息修改";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(380, 330);
            string[] captions = { "证件类型", "证件号码", "纳税人名称", "联系电话", "纳税人地址", "所处街乡", "所属行业", "纳税人识别号" };
            Control[] edits = { zjlxCombo, zjhmText, nsrmcText, lxdhText, nsrdzText, scjxText, sshyText, nsrsbhText };
            for (int i = 0; i < edits.Length; i++)
            {
                Controls.Add(new Label { Text = captions[i], AutoSize = true, Location = new Point(20, 22 + i * 32) });
                edits[i].SetBounds(120, 18 + i * 32, 230, 21);
                Controls.Add(edits[i]);
            }
            lblStatus.SetBounds(20, 290, 150, 20);
            btnSave.Text = "保存";
            btnSave.SetBounds(190, 288, 75, 25);
            btnSave.Click += btnSave_Click;
            btnClose.Text = "关闭";
            btnClose.SetBounds(275, 288, 75, 25);
            btnClose.Click += delegate { Close(); };
            Controls.AddRange(new Control[] { lblStatus, btnSave, btnClose });
            codeReflection.setComboCode(zjlxCombo, "身份证件类型", false);
            showRow();
        }

        private DataRow currentRow
        {
            // Null in add mode and once current passes the last selected index. For example, rows
            // {3, 7} with current 1 gives table.Rows[7].
            get { return table == null || rows == null || current >= rows.Length ? null : table.Rows[rows[current]]; }
        }

        private void showRow()
        {
            DataRow r = currentRow;
            if (r == null) return;
            lblStatus.Text = "第" + (current + 1) + "/" + rows.Length + "条";
            // Clearing the selection first means a code not found in the combo leaves no type
            // selected, instead of keeping the previous row's type.
            zjlxCombo.SelectedIndex = -1;
            for (int i = 0; i < zjlxCombo.Properties.Items.Count; i++)
                if (((SFZZSETSFZZ)zjlxCombo.Properties.Items[i]).CODE == r["ZJLX"].ToString())
                    zjlxCombo.SelectedIndex = i;
            zjhmText.Text = r["ZJHM"].ToString();
            nsrmcText.Text = r["NSRMC"].ToString();
            lxdhText.Text = r["LXDH"].ToString();
            nsrdzText.Text = r["NSRDZ"].ToString();
            scjxText.Text = r["SCJX"].ToString();
            sshyText.Text = r["SSHY"].ToString();
            nsrsbhText.Text = r["NSRSBH"].ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SFZZSETSFZZ zjlx = zjlxCombo.SelectedItem as SFZZSETSFZZ;
            if (zjlx == null || zjhmText.Text.Trim() == "" || nsrmcText.Text.Trim() == "")
            {
                MessageBox.Show("证件类型、证件号码和纳税人名称必须填写！");
                return;
            }
            DataRow old = currentRow;
            string id = old == null ? "" : old["ID"].ToString();
            // In edit mode the record's own ID is excluded, so saving it again with the same
            // number is not flagged as a duplicate.
            if (DBHandle.Query("select ID from GARVODOR_WTDZ_BDZRXXDJ where ZJLX='" + zjlx.CODE.Replace("'", "''") + "' and ZJHM='"
                + zjhmText.Text.Trim().Replace("'", "''") + "' and ID<>'" + id.Replace("'", "''") + "'").Tables[0].Rows.Count > 0)
            {
                MessageBox.Show("该证件的被代征人已经登记！");
                return;
            }
            // 1=0 returns no rows but still carries the table's columns, giving a shell for a new
            // row. In edit mode the row is re-read by ID, so the update is made against the
            // database's current values.
            DataSet ds = DBHandle.Query("select * from GARVODOR_WTDZ_BDZRXXDJ where " + (old == null ? "1=0" : "ID='" + id.Replace("'", "''") + "'"));
            // If the edited record no longer exists in the database, a new row is created instead.
            DataRow r = old == null || ds.Tables[0].Rows.Count == 0 ? ds.Tables[0].NewRow() : ds.Tables[0].Rows[0];
            r["ZJLX"] = zjlx.CODE;
            r["ZJHM"] = zjhmText.Text.Trim();
            r["NSRMC"] = nsrmcText.Text.Trim();
            r["LXDH"] = lxdhText.Text.Trim();
            r["NSRDZ"] = nsrdzText.Text.Trim();
            r["SCJX"] = scjxText.Text.Trim();
            r["SSHY"] = sshyText.Text.Trim();
            r["NSRSBH"] = nsrsbhText.Text.Trim();
            // An uploaded record keeps 'Y'. Anything else, including a new row's empty value,
            // becomes 'N'.
            if (r["SCBZ"].ToString() != "Y")
                r["SCBZ"] = "N";
            // Only a row from NewRow is Detached. A re-read row already belongs to the table and
            // is updated in place.
            if (r.RowState == DataRowState.Detached)
                ds.Tables[0].Rows.Add(r);
            if (!DBHandle.Update(new DataSet[] { ds }, new string[] { "GARVODOR_WTDZ_BDZRXXDJ" }))
            {
                MessageBox.Show("保存被代征人信息失败！");
                return;
            }
            // After saving one of several selected rows, the form moves to the next one and stays
            // open. Saving the last one closes it.
            if (old != null && current < rows.Length - 1)
            {
                current++;
                showRow();
                return;
            }
            if (old == null)
            {
                // The ID type combo is not cleared, so the next entry starts with the same type
                // selected.
                foreach (TextBox t in new[] { zjhmText, nsrmcText, lxdhText, nsrdzText, scjxText, sshyText, nsrsbhText })
                    t.Text = "";
                // Yes keeps the form open for another record; No falls through to Close.
                if (MessageBox.Show("是否继续添加新记录？", "保存成功！", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    return;
            }
            Close();
        }
    }
}
