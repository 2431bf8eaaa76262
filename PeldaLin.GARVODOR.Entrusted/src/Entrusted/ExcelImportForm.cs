/*
 * A base dialog for picking and importing an Excel file. The base class builds the controls.
 * Browse fills the path box. Import checks that the file exists and calls the subclass's
 * LoadExcel. A null result shows a read-failure message; otherwise the sheets go to the subclass's
 * Import. Subclasses supply only those two methods and do not handle the dialog or error prompts.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.Entrusted
{
    /// <summary>
    /// 选择一个Excel文件并导入的对话框（被代征人信息导入 XXDR、业务窗口的导入 InfoImport）：
    /// 文件不存在或读不出时提示，读出的工作表交给子类导入。
    /// </summary>
    public abstract class ExcelImportForm : Form
    {
        /// <summary>
        /// fileText is protected, so subclasses can read or set the path.
        /// </summary>
        protected readonly TextBox fileText = new TextBox();
        private readonly Button btnBrowse = new Button(), btnImport = new Button(), btnClose = new Button();
        private readonly string browseTitle;

        protected ExcelImportForm(string text, string browseTitle)
        {
            this.browseTitle = browseTitle;
            Text = text;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(460, 110);
            Controls.Add(new Label { Text = "Excel文件", AutoSize = true, Location = new Point(15, 23) });
            fileText.SetBounds(85, 19, 280, 21);
            btnBrowse.Text = "浏览...";
            btnBrowse.SetBounds(372, 18, 75, 23);
            btnBrowse.Click += btnBrowse_Click;
            btnImport.Text = "导入";
            btnImport.SetBounds(290, 70, 75, 25);
            btnImport.Click += btnImport_Click;
            btnClose.Text = "关闭";
            btnClose.SetBounds(372, 70, 75, 25);
            btnClose.Click += delegate { Close(); };
            Controls.AddRange(new Control[] { fileText, btnBrowse, btnImport, btnClose });
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The filter offers only .xls files, but a path typed into fileText is used as it
            // stands.
            OpenFileDialog dlg = new OpenFileDialog { Filter = "Microsoft Excel|*.xls", Title = browseTitle };
            if (dlg.ShowDialog() == DialogResult.OK)
                fileText.Text = dlg.FileName;
        }

        protected void btnImport_Click(object sender, EventArgs e)
        {
            // File.Exists is also false for an empty or invalid path, so a blank box gets the same
            // prompt.
            if (!File.Exists(fileText.Text))
            {
                MessageBox.Show("请选择要导入的Excel文件！");
                return;
            }
            DataSet excel = LoadExcel(fileText.Text);
            if (excel == null)
            {
                MessageBox.Show("读取Excel文件失败！");
                return;
            }
            Import(excel);
        }

        /// <summary>读入文件的各工作表；读不出时为 null</summary>
        protected abstract DataSet LoadExcel(string fileName);

        /// <summary>导入读出的工作表</summary>
        protected abstract void Import(DataSet excel);
    }
}
