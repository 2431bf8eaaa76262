/*
 * Shows a PrintControl that subclasses fill through getControl, under a toolbar. Its Print button
 * prints whatever printing system is attached to that control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Control;

namespace PeldaLin.GARVODOR.NSRJCXX
{
    /// <summary>
    /// 报表预览窗口：子类把报表的打印系统交给 getControl() 的预览控件；“打印”按钮打印它。
    /// </summary>
    public class frmNSRPrintView : Form
    {
        private readonly PrintControl printControl = new PrintControl();
        private readonly ToolStrip toolStrip = new ToolStrip();

        public frmNSRPrintView()
        {
            Text = "打印预览";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(900, 640);
            printControl.Dock = DockStyle.Fill;
            toolStrip.Items.Add(new ToolStripButton("打印", null, btnPrint_Click) { Name = "btnPrint" });
            toolStrip.Items.Add(new ToolStripButton("关闭", null, delegate { Close(); }) { Name = "btnClose" });
            // printControl is added before toolStrip because WinForms docks the last-added control
            // first. The toolbar takes its strip at the top, and the Fill control gets the rest.
            Controls.Add(printControl);
            Controls.Add(toolStrip);
        }

        public PrintControl getControl()
        {
            return printControl;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // If no printing system is attached, the click does nothing.
            if (printControl.PrintingSystem == null)
                return;
            try
            {
                printControl.PrintingSystem.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印失败：" + ex.Message);
            }
        }
    }
}
