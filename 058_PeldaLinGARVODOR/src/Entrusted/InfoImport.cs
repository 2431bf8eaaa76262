using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PeldaLin.GARVODOR.WTDZ;

namespace PeldaLin.GARVODOR.Entrusted
{
    /// <summary>
    /// 业务主窗口的Excel导入：按窗口的导入表结构读入各工作表（ExcelHandle），交窗口检查（checkData，"1" 为通过），
    /// 通过后由窗口转为要保存的数据（importData：表名与数据集）并保存。
    /// </summary>
    public class InfoImport : Form
    {
        private readonly WTDZMainModel window;
        private readonly TextBox fileText = new TextBox();
        private readonly Button btnBrowse = new Button(), btnImport = new Button(), btnClose = new Button();

        public InfoImport(WTDZMainModel wtdzWindow)
        {
            window = wtdzWindow;
            Text = "导入信息";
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
            OpenFileDialog dlg = new OpenFileDialog { Filter = "Microsoft Excel|*.xls", Title = "选择导入文件" };
            if (dlg.ShowDialog() == DialogResult.OK)
                fileText.Text = dlg.FileName;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (!File.Exists(fileText.Text))
            {
                MessageBox.Show("请选择要导入的Excel文件！");
                return;
            }
            DataSet excel = ExcelHandle.LoadExcelData(fileText.Text, window);
            if (excel == null)
            {
                MessageBox.Show("读取Excel文件失败！");
                return;
            }
            int count = 0;
            foreach (DataTable t in excel.Tables)
            {
                string[] check = window.checkData(t);
                if (check == null || check[0] != "1")
                {
                    MessageBox.Show("工作表【" + t.TableName + "】" + (check == null ? "" : check[1]));
                    return;
                }
            }
            foreach (DataTable t in excel.Tables)
            {
                object[] save = window.importData(t);
                if (save == null)
                    return;
                DataSet ds = (DataSet)save[1];
                if (!DBHandle.Update(new DataSet[] { ds }, new string[] { save[0].ToString() }))
                {
                    MessageBox.Show("导入数据失败！");
                    return;
                }
                count += ds.Tables[0].Rows.Count;
            }
            MessageBox.Show("成功导入" + count + "条数据！");
            Close();
        }
    }
}
