using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BizCodes;
using PeldaLin.GARVODOR.WTDZ;

namespace PeldaLin.GARVODOR.Entrusted
{
    /// <summary>
    /// 被代征人信息导入：读入按“委托代征人信息模板.xls”填写的表格（各工作表首行为列标题），
    /// 证件类型可填名称或代码；缺证件号码或纳税人名称的行、证件类型不明的行及已登记的证件不导入；导入的行为未上传。
    /// </summary>
    public class XXDR : Form
    {
        private readonly TextBox fileText = new TextBox();
        private readonly Button btnBrowse = new Button(), btnImport = new Button(), btnClose = new Button();

        public XXDR()
        {
            Text = "被代征人信息导入";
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
            OpenFileDialog dlg = new OpenFileDialog { Filter = "Microsoft Excel|*.xls", Title = "选择被代征人信息文件" };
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
            DataSet excel = ExcelHandle.LoadExcelData(fileText.Text);
            if (excel == null)
            {
                MessageBox.Show("读取Excel文件失败！");
                return;
            }
            SFZZSETSFZZ[] zjlx = codeReflection.getComboCode("身份证件类型");
            DataSet ds = DBHandle.Query("select * from GARVODOR_WTDZ_BDZRXXDJ where 1=0");
            DataTable had = DBHandle.Query("select ZJLX,ZJHM from GARVODOR_WTDZ_BDZRXXDJ").Tables[0];
            int skipped = 0;
            foreach (DataTable t in excel.Tables)
            {
                // 首行为列标题
                for (int i = 1; i < t.Rows.Count; i++)
                {
                    DataRow x = t.Rows[i];
                    string code = "";
                    foreach (SFZZSETSFZZ c in zjlx)
                        if (c.CODE == x["ZJLX"].ToString().Trim() || c.NAME == x["ZJLX"].ToString().Trim())
                            code = c.CODE;
                    string zjhm = x["ZJHM"].ToString().Trim();
                    if (code == "" || zjhm == "" || x["NSRMC"].ToString().Trim() == ""
                        || had.Select("ZJLX='" + code.Replace("'", "''") + "' and ZJHM='" + zjhm.Replace("'", "''") + "'").Length > 0)
                    {
                        skipped++;
                        continue;
                    }
                    DataRow r = ds.Tables[0].NewRow();
                    foreach (DataColumn col in t.Columns)
                        r[col.ColumnName] = x[col].ToString().Trim();
                    r["ZJLX"] = code;
                    r["SCBZ"] = "N";
                    ds.Tables[0].Rows.Add(r);
                    had.Rows.Add(code, zjhm);
                }
            }
            if (ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("没有可导入的被代征人信息！");
                return;
            }
            if (!DBHandle.Update(new DataSet[] { ds }, new string[] { "GARVODOR_WTDZ_BDZRXXDJ" }))
            {
                MessageBox.Show("导入被代征人信息失败！");
                return;
            }
            MessageBox.Show("成功导入" + ds.Tables[0].Rows.Count + "条被代征人信息" + (skipped > 0 ? "，" + skipped + "条未导入（信息不全或已登记）" : "") + "！");
            Close();
        }
    }
}
