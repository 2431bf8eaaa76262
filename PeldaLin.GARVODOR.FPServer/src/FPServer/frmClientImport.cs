/*
 * Lets a medium-based invoicing client take over the client settings exported by the server, by
 * calling FPService.FPClientImport, and shows the client number this machine currently has. The
 * label is filled once when the form is built and again after every import attempt, whether it
 * succeeded or failed, so it shows the number as read after the last attempt.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PeldaLin.GARVODOR.FPManagement;
using PeldaLin.GARVODOR.GlobalInfo;

namespace PeldaLin.GARVODOR.FPServer
{
    /// <summary>
    /// 客户端信息导入（介质方式的开票客户端）：读入服务器导出的客户端设置，本机成为该客户端（FPService.FPClientImport）。
    /// </summary>
    public class frmClientImport : Form
    {
        private Label lblClient = new Label();
        private Button btnImport = new Button();
        private Button btnExit = new Button();

        public frmClientImport()
        {
            this.Text = "客户端信息导入";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(320, 100);
            this.lblClient.Name = "lblClient";
            this.lblClient.SetBounds(12, 15, 296, 20);
            this.btnImport.Name = "btnImport";
            this.btnImport.Text = "从介质导入(&I)";
            this.btnImport.SetBounds(12, 60, 110, 25);
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            this.btnExit.Name = "btnExit";
            this.btnExit.Text = "退出(&X)";
            this.btnExit.SetBounds(228, 60, 80, 25);
            this.btnExit.Click += delegate { this.Close(); };
            this.Controls.AddRange(new Control[] { this.lblClient, this.btnImport, this.btnExit });
            this.ShowClient();
        }

        private void ShowClient()
        {
            string id = SysInfo.GetClientID();
            // An empty client ID means the machine has not been set up yet, and is shown as 未配置
            // rather than as a blank.
            this.lblClient.Text = "本机客户端编号：" + (id == string.Empty ? "未配置" : id);
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (FPService.FPClientImport())
            {
                MessageBox.Show("导入客户端信息成功！", "消息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("导入客户端信息失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            this.ShowClient();
        }
    }
}
