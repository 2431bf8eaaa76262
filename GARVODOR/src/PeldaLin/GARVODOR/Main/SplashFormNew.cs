/*
 * Shows a borderless, topmost splash window with one centred label, and SetStatusText turns
 * startup step codes into Chinese progress text and repaints the label at once.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.Main
{
    /// <summary>
    /// 启动画面：显示启动进度，状态码 XXX_CUR/XXX_OK 显示为对应步骤的文字
    /// </summary>
    public class SplashFormNew : Form
    {
        /// <summary>
        /// Maps step prefixes to display names; the map is shared by all instances and filled once
        /// by the static constructor.
        /// </summary>
        private static readonly Hashtable steps = new Hashtable();
        private Label lblStatus = new Label();

        static SplashFormNew()
        {
            steps["LOAD"] = "加载主程序";
            steps["SYNC"] = "同步基础信息";
            steps["GETGG"] = "下载公告";
            steps["INITUI"] = "初始化界面";
        }

        public SplashFormNew()
        {
            this.Name = "SplashFormNew";
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ClientSize = new Size(400, 120);
            this.BackColor = Color.White;
            lblStatus.Dock = DockStyle.Fill;
            lblStatus.TextAlign = ContentAlignment.MiddleCenter;
            this.Controls.Add(lblStatus);
        }

        public void SetStatusText(string text)
        {
            // The code is split at the last underscore: SYNC_OK shows the SYNC step name followed
            // by 完成, and SYNC_CUR (any suffix other than _OK) shows 正在 plus the name and an
            // ellipsis. Text with no known prefix, or an underscore in the first position, is
            // shown unchanged.
            int i = text.LastIndexOf('_');
            string step = i > 0 ? (string)steps[text.Substring(0, i)] : null;
            if (step != null)
                text = text.EndsWith("_OK") ? step + "完成" : "正在" + step + "...";
            lblStatus.Text = text;
            // Refresh paints immediately, so the text appears even while the UI thread is busy
            // with startup work.
            lblStatus.Refresh();
        }
    }
}
