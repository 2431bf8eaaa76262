/*
 * Shows an invoice print preview in a report picked by preview type and built from a format string
 * and a content string. The report is created in the constructor, but its document is only
 * generated on Load, when it is bound to the print control. Pressing Print closes the preview and
 * then raises PrintInvoice, so printing itself is left to whoever subscribes to that event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// 发票打印预览：按预览类型用023的发票预览报表画出发票（打印格式DYGS、打印内容DYNR），
    /// “打印”交给开票窗体的打印（PrintInvoice）。
    /// </summary>
    public class frmFPPrintPreview : Form
    {
        /// <summary>在预览中按了“打印”</summary>
        public event EventHandler PrintInvoice;

        private readonly XtraReport report;
        private readonly DevExpress.XtraPrinting.Control.PrintControl printControl;
        private readonly Button btnPrint;
        private readonly Button btnClose;

        public frmFPPrintPreview(string format, string content, FPPreviewType previewType)
        {
            this.Text = "发票预览";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Size = new Size(900, 650);
            // The constructor takes format first, but CreateReport and every report take content
            // first, so the arguments are swapped here on purpose.
            this.report = CreateReport(content, format, previewType);

            printControl = new DevExpress.XtraPrinting.Control.PrintControl { Dock = DockStyle.Fill };
            Panel bottom = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            btnPrint = new Button { Name = "btnPrint", Text = "打印(&P)", Location = new Point(10, 8), Size = new Size(90, 25) };
            btnClose = new Button { Name = "btnClose", Text = "关闭(&C)", Location = new Point(110, 8), Size = new Size(90, 25) };
            btnPrint.Click += new EventHandler(btnPrint_Click);
            btnClose.Click += new EventHandler(btnClose_Click);
            bottom.Controls.Add(btnPrint);
            bottom.Controls.Add(btnClose);
            this.Controls.Add(printControl);
            this.Controls.Add(bottom);
            this.Load += new EventHandler(frmFPPrintPreview_Load);
        }

        /// <summary>预览类型对应的发票预览报表</summary>
        public static XtraReport CreateReport(string content, string format, FPPreviewType previewType)
        {
            // GJHY and GJHYDLY share one report, and any type not listed falls back to the common
            // preview.
            switch (previewType)
            {
                case FPPreviewType.XSBDCXB:
                    return new XSBDCXBFPPreview(content, format);
                case FPPreviewType.JZYXB:
                    return new JZYXBFPPreview(content, format);
                case FPPreviewType.BGDL:
                    return new BGDLFPPreview(content, format);
                case FPPreviewType.GJHY:
                case FPPreviewType.GJHYDLY:
                    return new GJHYPreview(content, format);
                case FPPreviewType.GJHWYS:
                    return new GJHWYSPreview(content, format);
                default:
                    return new CommonFPPreview(content, format);
            }
        }

        /// <summary>
        /// Returns the same report instance the preview displays.
        /// </summary>
        public XtraReport Report
        {
            get { return report; }
        }

        private void frmFPPrintPreview_Load(object sender, EventArgs e)
        {
            // The document must exist before its printing system is handed to the print control,
            // so these two steps keep this order.
            report.CreateDocument();
            printControl.PrintingSystem = report.PrintingSystem;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Closes before raising the event, and with no subscriber Print behaves just like
            // Close.
            this.Close();
            if (PrintInvoice != null)
                PrintInvoice(this, EventArgs.Empty);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
