/*
 * Lays out a three-band report: a title, one row per agreed payment with a date cell and an amount
 * cell, and a footer with a total label. PassParameters binds this layout to a project's payment
 * list.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;
using GARVODOR.XMGL.Models;

namespace GARVODOR.XMGL.FTReport
{
    /// <summary>
    /// 建筑业工程项目情况登记表的子报表：合同约定的各次付款日期和金额，及其合计。
    /// </summary>
    public class ContractPaymentReport : BaseTaxReport
    {
        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;
        private XRLabel xrTitle;
        private XRTable tblDetail;
        private XRTableRow rowDetail;
        private XRTableCell cellHTYDFKRQ;
        private XRTableCell lstHTYDFKJE;
        private XRLabel xrSumTitle;
        private XRLabel sumHTYDFKJE;

        public ContractPaymentReport()
        {
            InitializeComponent();
        }

        /// <summary>按项目的合同约定付款（HTYDs）填列</summary>
        public void PassParameters(JZYDJB jzydjb)
        {
            // Without payment records nothing is bound, and the report keeps its empty layout.
            if (jzydjb.HTYDs == null)
                return;
            // The controls in every band receive the same payment list.
            for (int i = 0; i < Bands.Count; i++)
            {
                SetPrintIList(Bands[i].Controls, jzydjb.HTYDs);
            }
            cellHTYDFKRQ.DataBindings.Add("Text", jzydjb.HTYDs, "HTYDFKRQ");
        }

        /// <summary>
        /// The footer's total label starts at x 200, under the 200-wide amount cell of the detail
        /// row.
        /// </summary>
        private void InitializeComponent()
        {
            ReportHeader = new ReportHeaderBand();
            Detail = new DetailBand();
            ReportFooter = new ReportFooterBand();
            xrTitle = new XRLabel();
            tblDetail = new XRTable();
            rowDetail = new XRTableRow();
            cellHTYDFKRQ = new XRTableCell();
            lstHTYDFKJE = new XRTableCell();
            xrSumTitle = new XRLabel();
            sumHTYDFKJE = new XRLabel();
            xrTitle.Name = "xrTitle";
            xrTitle.Text = "合同约定付款日期及金额";
            xrTitle.Location = new Point(0, 0);
            xrTitle.Size = new Size(400, 25);
            ReportHeader.Controls.AddRange(new XRControl[] { xrTitle });
            ReportHeader.Height = 25;
            cellHTYDFKRQ.Name = "cellHTYDFKRQ";
            cellHTYDFKRQ.Size = new Size(200, 25);
            lstHTYDFKJE.Name = "lstHTYDFKJE";
            lstHTYDFKJE.Size = new Size(200, 25);
            rowDetail.Name = "rowDetail";
            rowDetail.Cells.AddRange(new XRTableCell[] { cellHTYDFKRQ, lstHTYDFKJE });
            tblDetail.Name = "tblDetail";
            tblDetail.Location = new Point(0, 0);
            tblDetail.Size = new Size(400, 25);
            tblDetail.Rows.AddRange(new XRTableRow[] { rowDetail });
            Detail.Controls.AddRange(new XRControl[] { tblDetail });
            Detail.Height = 25;
            xrSumTitle.Name = "xrSumTitle";
            xrSumTitle.Text = "合计";
            xrSumTitle.Location = new Point(0, 0);
            xrSumTitle.Size = new Size(200, 25);
            sumHTYDFKJE.Name = "sumHTYDFKJE";
            sumHTYDFKJE.Location = new Point(200, 0);
            sumHTYDFKJE.Size = new Size(200, 25);
            ReportFooter.Controls.AddRange(new XRControl[] { xrSumTitle, sumHTYDFKJE });
            ReportFooter.Height = 25;
            Bands.AddRange(new Band[] { ReportHeader, Detail, ReportFooter });
        }
    }
}
