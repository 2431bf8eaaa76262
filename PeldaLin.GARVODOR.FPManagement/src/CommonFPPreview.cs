/*
 * Shows an invoice preview as a report whose header band holds a PictureBox, and draws all invoice
 * content onto that box in its Paint handler instead of using report labels. The constructor keeps
 * the caller's content XML and format XML and sets the title label from FPPreview.invoiceHeadText.
 * On every paint the built-in ruling lines are drawn first, then the caller's content, then a
 * fixed set of default captions, and last a red "No." mark. The same xRate and yRate are passed to
 * each of these drawing calls.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// XtraReport 的摘要说明。
    /// </summary>
    public partial class CommonFPPreview : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Content XML from the constructor, drawn together with xmlDYGS through FPPreview.DrawText
        /// on every paint.
        /// </summary>
        private string xmlDYNR;
        private string xmlDYGS;
        public CommonFPPreview(string xmlDYNR, string xmlDYGS)
        {
            this.InitializeComponent();

            this.xmlDYNR = xmlDYNR;
            this.xmlDYGS = xmlDYGS;

            // Replaces the designer's fixed title text, so the title is whatever
            // FPPreview.invoiceHeadText holds when the report is built.
            this.xrLabel1.Text = FPPreview.invoiceHeadText;
        }
        /// <summary>
        /// 设置默认打印数据
        /// </summary>
        private string GetPrintData()
        {
            // Fixed captions, one DYNRXM per item. Each XMXH from 101 to 111 has an entry with the
            // same XMXH in GetPrintFormat, so a new caption needs a matching format entry.
            return "<DYNR>" +
                     "<DYNRXM XMXH='101' ZHXH='1'>" + " 流水号" + "</DYNRXM>" +
                     "<DYNRXM XMXH='102' ZHXH='1'>" + " 付款单位(个人)：" + "</DYNRXM>" +
                     "<DYNRXM XMXH='103' ZHXH='1'>" + " 收款单位：" + "</DYNRXM>" +
                     "<DYNRXM XMXH='104' ZHXH='1'>" + " 年" + "</DYNRXM>" +
                     "<DYNRXM XMXH='105' ZHXH='1'>" + " 月" + "</DYNRXM>" +
                     "<DYNRXM XMXH='106' ZHXH='1'>" + " 日" + "</DYNRXM>" +
                     "<DYNRXM XMXH='107' ZHXH='1'>" + " 代码：" + "</DYNRXM>" +
                     "<DYNRXM XMXH='108' ZHXH='1'>" + " 收款人：" + "</DYNRXM>" +
                     "<DYNRXM XMXH='109' ZHXH='1'>" + " 开票人：" + "</DYNRXM>" +
                     "<DYNRXM XMXH='110' ZHXH='1'>" + " 企 业 所 属 行 业" + "</DYNRXM>" +
                     "<DYNRXM XMXH='111' ZHXH='1'>" + " 税务登记号" + "</DYNRXM>" +
                   "</DYNR>";
        }
        /// <summary>
        /// 设置默认打印格式
        /// </summary>
        private string GetPrintFormat()
        {
            // Position, font name (DYZT) and font size (DYZH) for each default caption, keyed by
            // the same XMXH values as GetPrintData.
            return "<DYGS>" +
                     "<DYGSXM XMXH='101' X='14' Y='21' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                     "<DYGSXM XMXH='102' X='14' Y='27' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                     "<DYGSXM XMXH='103' X='14' Y='83' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                     "<DYGSXM XMXH='104' X='76' Y='23' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                     "<DYGSXM XMXH='105' X='90' Y='23' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                     "<DYGSXM XMXH='106' X='102' Y='23' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                     "<DYGSXM XMXH='107' X='129' Y='18' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                     "<DYGSXM XMXH='108' X='92' Y='83' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                     "<DYGSXM XMXH='109' X='126' Y='83' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                     "<DYGSXM XMXH='110' X='14' Y='33' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                     "<DYGSXM XMXH='111' X='91' Y='33' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                   "</DYGS>";
        }

        /// <summary>
        /// 获取默认打印线条的坐标点
        /// </summary>
        private string GetLinePointStr()
        {
            // Three horizontal rules at Y 31, 39 and 81 run from X 15 to 184. The vertical rules
            // at X 15 and X 184 join the top and bottom rules into a closed frame.
            return "<PointSet>" +
                     "<Point Serial='100' startX='15' startY='31' endX='184' endY='31' Width='1'/>" +
                     "<Point Serial='101' startX='15' startY='39' endX='184' endY='39' Width='1'/>" +
                     "<Point Serial='102' startX='15' startY='81' endX='184' endY='81' Width='1'/>" +

                     "<Point Serial='103' startX='15' startY='31' endX='15' endY='81' Width='1'/>" +
                     "<Point Serial='104' startX='46' startY='31' endX='46' endY='39' Width='1'/>" +
                     "<Point Serial='105' startX='91' startY='31' endX='91' endY='39' Width='1'/>" +
                     "<Point Serial='106' startX='113' startY='31' endX='113' endY='39' Width='1'/>" +
                     "<Point Serial='107' startX='184' startY='31' endX='184' endY='81' Width='1'/>" +
                   "</PointSet>";
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            float xRate = 3.5f;
            float yRate = 3.5f;

            //画线
            FPPreview.DrawLine(e.Graphics, GetLinePointStr(), xRate, yRate);

            //打印
            FPPreview.DrawText(e.Graphics, xmlDYNR, xmlDYGS, xRate, yRate);

            // GDI+ paints in call order, so these default captions and the No. mark below land on
            // top of the lines and the caller's content wherever they overlap.
            FPPreview.DrawText(e.Graphics, GetPrintData(), GetPrintFormat(), xRate, yRate);
            paintNo(e.Graphics, xRate, yRate);
        }

        private void paintNo(Graphics graphics, float xRate, float yRate)
        {
            // Unscaled position of the No. mark. With both rates at 3.5 it is drawn at (500.5,
            // 87.5) in the picture box.
            int x = 143;
            int y = 25;
            float dx = Convert.ToSingle(x) * xRate;
            float dy = Convert.ToSingle(y) * yRate;

            graphics.DrawString("No.", new Font("宋体", 10.0f), Brushes.Red, dx, dy);
        }

    }
}
