/*
 * Collects name and ID card number pairs one at a time into the public _list as AddPerson objects,
 * and mirrors each pair in the list view. The caller reads _list after the dialog returns OK.
 * Enter triggers the add button rather than OK, so typing a pair and pressing Enter adds that
 * person. OK also adds any input still in the boxes, and keeps the dialog open if that input fails
 * the check.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.SBFMX
{
    /// <summary>
    /// 添加人员：逐个录入姓名和身份证号码，确定后由 FrmSBFMX 从 _list 取出 AddPerson 加入当前表
    /// </summary>
    public class FrmAddPerson : Form
    {
        /// <summary>
        /// Entries are appended in the order they are added, and duplicates are kept.
        /// </summary>
        public ArrayList _list = new ArrayList();

        private TextBox txtName = new TextBox();
        private TextBox txtIDCard = new TextBox();
        private ListView lvPersons = new ListView();
        private Button btnAdd = new Button();
        private Button btnOK = new Button();
        private Button btnCancel = new Button();

        public FrmAddPerson()
        {
            Text = "添加人员";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(420, 300);
            Controls.Add(new Label { Text = "姓名：", Left = 12, Top = 15, Width = 80 });
            txtName.SetBounds(95, 12, 200, 21);
            Controls.Add(new Label { Text = "身份证号码：", Left = 12, Top = 45, Width = 80 });
            txtIDCard.SetBounds(95, 42, 200, 21);
            btnAdd.Text = "添加";
            btnAdd.SetBounds(310, 40, 90, 25);
            btnAdd.Click += new EventHandler(btnAdd_Click);
            lvPersons.View = View.Details;
            lvPersons.FullRowSelect = true;
            lvPersons.Columns.Add("姓名", 150);
            lvPersons.Columns.Add("身份证号码", 220);
            lvPersons.SetBounds(12, 75, 396, 175);
            btnOK.Text = "确定";
            btnOK.SetBounds(230, 262, 85, 25);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Text = "取消";
            btnCancel.SetBounds(323, 262, 85, 25);
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { txtName, txtIDCard, btnAdd, lvPersons, btnOK, btnCancel });
            // Pressing Enter adds the current entry instead of closing the dialog, so OK must be
            // clicked to finish.
            AcceptButton = btnAdd;
            CancelButton = btnCancel;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Both fields are trimmed before the empty check, so input made only of whitespace is
            // rejected, and the stored values are trimmed as well.
            if (txtName.Text.Trim() == string.Empty || txtIDCard.Text.Trim() == string.Empty)
            {
                MessageBox.Show("姓名和身份证号码不能为空！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            AddPerson person = new AddPerson();
            person.Name = txtName.Text.Trim();
            person.IDCard = txtIDCard.Text.Trim();
            _list.Add(person);
            lvPersons.Items.Add(new ListViewItem(new string[] { person.Name, person.IDCard }));
            // Clearing both boxes prepares for the next entry. It also matters to btnOK_Click,
            // which treats any non-empty box as pending input.
            txtName.Text = txtIDCard.Text = string.Empty;
            txtName.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // 输入框中还有未添加的人员时一并加入
            if (txtName.Text.Trim() != string.Empty || txtIDCard.Text.Trim() != string.Empty)
            {
                // Comparing the count before and after the call tells whether btnAdd_Click
                // accepted the pending entry. For example, with a name filled in but the ID empty,
                // the count stays at 3 after the message is shown, and the return keeps the dialog
                // open.
                int count = _list.Count;
                btnAdd_Click(sender, e);
                if (_list.Count == count) return;
            }
            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
