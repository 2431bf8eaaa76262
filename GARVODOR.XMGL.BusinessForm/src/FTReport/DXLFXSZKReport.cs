/*
 * Prints one sales status table for a project or building by filling fixed-position DevExpress
 * labels with figures. The data-taking constructor first chains to the parameterless one, whose
 * InitializeComponent call creates the page header and footer labels. Only after that does it set
 * the project line from the model object and pass the DataTable to SetTable. SetTable stamps
 * today's date and copies seventy values, ten fields from each of seven rows, into label Text. The
 * label fields are the only state; InitializeComponent places them and SetTable fills them, so
 * that order must hold. Dispose releases the components container when one is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Data;

namespace GARVODOR.XMGL.FTReport
{
    /// <summary>
    /// Fixed-layout sales status sheet: a page header with title, project line and date, and one
    /// report-footer table of seven use rows by ten figure columns. There is no detail band or data
    /// binding. Every cell is a label whose Text is set directly, so the table prints once.
    /// </summary>
    public class DXLFXSZKReport : BaseTaxReport
    {
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the 15-point title, the project line and the date, all in a 57-high band above the
        /// table.
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// The title cell spans x 17 to 1117, the same width as the table below, so its centred
        /// text sits over the table's middle.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        /// <summary>
        /// Filled by SetTable; its 38 width holds a four-digit year, and the year marker cell
        /// follows at x 992.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblYEAR;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        /// <summary>
        /// The month and day cells are 23 and 22 wide, sized for the two digits that D2 always
        /// yields.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblMONTH;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel lblDAY;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        /// <summary>
        /// A row added below the total must also raise this band's Height of 232, or the new cell
        /// falls outside the band.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        /// <summary>
        /// Header cell over the use-name column. The row names below it (xrLabel18, 27, 22, 19, 30,
        /// 20, 32) are fixed texts numbered 1 to 7, in the same order as DataTable rows 0 to 6.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        /// <summary>
        /// Top header 800 wide, over value columns 1 to 8; xrLabel8 spans 200 over columns 9 and
        /// 10, so together they close at x 1117.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        /// <summary>
        /// Blank corner cell, the only one with all four borders. Other cells draw right and bottom
        /// edges, plus a left edge in the first column, and take their remaining edges from the
        /// cell above or to the left, so removing a cell leaves a gap in the grid lines.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        /// <summary>
        /// Row 0 value cells sit at y 50. Value column k lies at x 17 + 100k, so SYHS in column 4
        /// is at 417 and JSJE in column 10 is at 1017; the order of these fields does not follow
        /// column order.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblPTZZSYHS;
        private DevExpress.XtraReports.UI.XRLabel lblPTZZXSHS;
        private DevExpress.XtraReports.UI.XRLabel lblPTZZZHS;
        private DevExpress.XtraReports.UI.XRLabel lblPTZZSYMJ;
        private DevExpress.XtraReports.UI.XRLabel lblPTZZXSMJ;
        private DevExpress.XtraReports.UI.XRLabel lblPTZZZMJ;
        private DevExpress.XtraReports.UI.XRLabel lblPTZZJSJE;
        private DevExpress.XtraReports.UI.XRLabel lblPTZZYSJE;
        private DevExpress.XtraReports.UI.XRLabel lblCKJSJE;
        private DevExpress.XtraReports.UI.XRLabel lblCKXSHS;
        private DevExpress.XtraReports.UI.XRLabel lblCKYSJE;
        private DevExpress.XtraReports.UI.XRLabel lblCKXSMJ;
        private DevExpress.XtraReports.UI.XRLabel lblCKZMJ;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel lblCKSYHS;
        private DevExpress.XtraReports.UI.XRLabel lblCKSYMJ;
        private DevExpress.XtraReports.UI.XRLabel lblCKZHS;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel lblFPTZZZHS;
        private DevExpress.XtraReports.UI.XRLabel lblFPTZZXSHS;
        private DevExpress.XtraReports.UI.XRLabel lblFPTZZSYHS;
        private DevExpress.XtraReports.UI.XRLabel lblFPTZZZMJ;
        private DevExpress.XtraReports.UI.XRLabel lblFPTZZXSMJ;
        private DevExpress.XtraReports.UI.XRLabel lblFPTZZSYMJ;
        private DevExpress.XtraReports.UI.XRLabel lblFPTZZYSJE;
        private DevExpress.XtraReports.UI.XRLabel lblFPTZZJSJE;
        private DevExpress.XtraReports.UI.XRLabel lblYLZHS;
        private DevExpress.XtraReports.UI.XRLabel lblYLSYMJ;
        private DevExpress.XtraReports.UI.XRLabel lblYLSYHS;
        private DevExpress.XtraReports.UI.XRLabel lblYLJSJE;
        private DevExpress.XtraReports.UI.XRLabel lblYLZMJ;
        private DevExpress.XtraReports.UI.XRLabel lblYLXSMJ;
        private DevExpress.XtraReports.UI.XRLabel lblYLYSJE;
        private DevExpress.XtraReports.UI.XRLabel lblYLXSHS;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel lblSYXSHS;
        private DevExpress.XtraReports.UI.XRLabel lblSYYSJE;
        private DevExpress.XtraReports.UI.XRLabel lblSYXSMJ;
        private DevExpress.XtraReports.UI.XRLabel lblSYZMJ;
        private DevExpress.XtraReports.UI.XRLabel lblSYJSJE;
        private DevExpress.XtraReports.UI.XRLabel lblSYSYHS;
        private DevExpress.XtraReports.UI.XRLabel lblSYSYMJ;
        private DevExpress.XtraReports.UI.XRLabel lblSYZHS;
        private DevExpress.XtraReports.UI.XRLabel lblMYKFZHS;
        private DevExpress.XtraReports.UI.XRLabel lblMYKFSYMJ;
        private DevExpress.XtraReports.UI.XRLabel lblMYKFSYHS;
        private DevExpress.XtraReports.UI.XRLabel lblMYKFJSJE;
        private DevExpress.XtraReports.UI.XRLabel lblMYKFZMJ;
        private DevExpress.XtraReports.UI.XRLabel lblMYKFXSMJ;
        private DevExpress.XtraReports.UI.XRLabel lblMYKFYSJE;
        private DevExpress.XtraReports.UI.XRLabel lblMYKFXSHS;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.XRLabel lblHJXSHS;
        private DevExpress.XtraReports.UI.XRLabel lblHJYSJE;
        private DevExpress.XtraReports.UI.XRLabel lblHJXSMJ;
        private DevExpress.XtraReports.UI.XRLabel lblHJZMJ;
        private DevExpress.XtraReports.UI.XRLabel lblHJJSJE;
        private DevExpress.XtraReports.UI.XRLabel lblHJSYHS;
        private DevExpress.XtraReports.UI.XRLabel lblHJSYMJ;
        private DevExpress.XtraReports.UI.XRLabel lblHJZHS;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        /// <summary>
        /// The project line is 442 wide from x 92 and ends at 534, well left of the date block that
        /// starts at 867.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblXM;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        /// <summary>
        /// The XSZHS cells form column 3 at x 317 in every row, and the XSZMJ cells below form
        /// column 7 at x 717.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblPTZZXSZHS;
        private DevExpress.XtraReports.UI.XRLabel lblFPTZZXSZHS;
        private DevExpress.XtraReports.UI.XRLabel lblCKXSZHS;
        private DevExpress.XtraReports.UI.XRLabel lblYLXSZHS;
        private DevExpress.XtraReports.UI.XRLabel lblSYXSZHS;
        private DevExpress.XtraReports.UI.XRLabel lblMYKFXSZHS;
        private DevExpress.XtraReports.UI.XRLabel lblHJXSZHS;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRLabel lblPTZZXSZMJ;
        private DevExpress.XtraReports.UI.XRLabel lblFPTZZXSZMJ;
        private DevExpress.XtraReports.UI.XRLabel lblCKXSZMJ;
        private DevExpress.XtraReports.UI.XRLabel lblYLXSZMJ;
        private DevExpress.XtraReports.UI.XRLabel lblSYXSZMJ;
        private DevExpress.XtraReports.UI.XRLabel lblMYKFXSZMJ;
        private DevExpress.XtraReports.UI.XRLabel lblHJXSZMJ;

        /// <summary>
        /// Builds the layout only: the value and date cells have no designer text and stay blank,
        /// and lblXM shows its placeholder text.
        /// </summary>
        public DXLFXSZKReport()
        {
            InitializeComponent();
        }
        public DXLFXSZKReport(IContainer container)
        {
            // The report registers with the container before its components are built; a null
            // container throws.
            container.Add(this);
            InitializeComponent();
        }
        /// <summary>
        /// datatable must hold at least seven rows in the order SetTable expects. obj only chooses
        /// the project line; for null or any other type, lblXM keeps its designer text.
        /// </summary>
        public DXLFXSZKReport(DataTable datatable,object obj)
            : this()
        {
            if (obj is GARVODOR.XMGL.Models.BDCYDJB)
            {
                lblXM.Text = ((GARVODOR.XMGL.Models.BDCYDJB)obj).XMMC;
            }
            else if (obj is GARVODOR.XMGL.Models.LFDJ)
            {
                // The line joins the linked project's name, two spaces, a building-number label
                // and LFH; with XMMC "A" and LFH "3" it reads "A  楼房号：3". A null string part adds
                // nothing to the concatenation.
                GARVODOR.XMGL.Models.LFDJ lfobj = (GARVODOR.XMGL.Models.LFDJ)obj;
                // BDCYDJB must be non-null here, or the constructor throws before any figures are
                // filled.
                lblXM.Text = lfobj.BDCYDJB.XMMC + "  楼房号：" + lfobj.LFH;
            }
            // This runs after this() has called InitializeComponent, which creates the labels
            // being filled.
            SetTable(datatable);

        }

        /// <summary>
        /// Rows are read by position, not by key: 0 ordinary housing, 1 non-ordinary housing, 2
        /// garages, 3 lofts, 4 commercial, 5 storage, 6 total. Fewer than seven rows throws
        /// IndexOutOfRangeException, and a missing column name throws ArgumentException. Row 6 is
        /// printed as given and nothing here sums rows 0 to 5, so the total must arrive already
        /// added up.
        /// </summary>
        private void SetTable(DataTable data)
        {
            // The date is taken when the report is built, not when it is printed. D2 pads month
            // and day, so 5 March prints as 03 and 05.
            lblYEAR.Text = DateTime.Now.Year.ToString();
            lblMONTH.Text = DateTime.Now.Month.ToString("D2");
            lblDAY.Text = DateTime.Now.Day.ToString("D2");
            // Values go through ToString with no format string, so numbers print in the current
            // culture with every stored digit, and DBNull prints as a blank cell. Each row's
            // fields map to columns 1 to 10 as ZHS, XSHS, XSZHS, SYHS, ZMJ, XSMJ, XSZMJ, SYMJ,
            // YSJE, JSJE.
            lblPTZZZHS.Text = data.Rows[0]["ZHS"].ToString();
            lblPTZZXSHS.Text = data.Rows[0]["XSHS"].ToString();
            lblPTZZSYHS.Text = data.Rows[0]["SYHS"].ToString();
            lblPTZZZMJ.Text = data.Rows[0]["ZMJ"].ToString();
            lblPTZZXSMJ.Text = data.Rows[0]["XSMJ"].ToString();
            lblPTZZSYMJ.Text = data.Rows[0]["SYMJ"].ToString();
            lblPTZZYSJE.Text = data.Rows[0]["YSJE"].ToString();
            lblPTZZJSJE.Text = data.Rows[0]["JSJE"].ToString();
            // XSZHS and XSZMJ are read last in each row but print in columns 3 and 7, so the order
            // of these assignments says nothing about layout.
            lblPTZZXSZHS.Text = data.Rows[0]["XSZHS"].ToString();
            lblPTZZXSZMJ.Text = data.Rows[0]["XSZMJ"].ToString();
            // Row 1 fills the line at y 75, beside row name 2.
            lblFPTZZZHS.Text = data.Rows[1]["ZHS"].ToString();
            lblFPTZZXSHS.Text = data.Rows[1]["XSHS"].ToString();
            lblFPTZZSYHS.Text = data.Rows[1]["SYHS"].ToString();
            lblFPTZZZMJ.Text = data.Rows[1]["ZMJ"].ToString();
            lblFPTZZXSMJ.Text = data.Rows[1]["XSMJ"].ToString();
            lblFPTZZSYMJ.Text = data.Rows[1]["SYMJ"].ToString();
            lblFPTZZYSJE.Text = data.Rows[1]["YSJE"].ToString();
            lblFPTZZJSJE.Text = data.Rows[1]["JSJE"].ToString();
            lblFPTZZXSZHS.Text = data.Rows[1]["XSZHS"].ToString();
            lblFPTZZXSZMJ.Text = data.Rows[1]["XSZMJ"].ToString();
            // Row 2 fills the line at y 100.
            lblCKZHS.Text = data.Rows[2]["ZHS"].ToString();
            lblCKXSHS.Text = data.Rows[2]["XSHS"].ToString();
            lblCKSYHS.Text = data.Rows[2]["SYHS"].ToString();
            lblCKZMJ.Text = data.Rows[2]["ZMJ"].ToString();
            lblCKXSMJ.Text = data.Rows[2]["XSMJ"].ToString();
            lblCKSYMJ.Text = data.Rows[2]["SYMJ"].ToString();
            lblCKYSJE.Text = data.Rows[2]["YSJE"].ToString();
            lblCKJSJE.Text = data.Rows[2]["JSJE"].ToString();
            lblCKXSZHS.Text = data.Rows[2]["XSZHS"].ToString();
            lblCKXSZMJ.Text = data.Rows[2]["XSZMJ"].ToString();
            // Row 3 fills the line at y 125.
            lblYLZHS.Text = data.Rows[3]["ZHS"].ToString();
            lblYLXSHS.Text = data.Rows[3]["XSHS"].ToString();
            lblYLSYHS.Text = data.Rows[3]["SYHS"].ToString();
            lblYLZMJ.Text = data.Rows[3]["ZMJ"].ToString();
            lblYLXSMJ.Text = data.Rows[3]["XSMJ"].ToString();
            lblYLSYMJ.Text = data.Rows[3]["SYMJ"].ToString();
            lblYLYSJE.Text = data.Rows[3]["YSJE"].ToString();
            lblYLJSJE.Text = data.Rows[3]["JSJE"].ToString();
            lblYLXSZHS.Text = data.Rows[3]["XSZHS"].ToString();
            lblYLXSZMJ.Text = data.Rows[3]["XSZMJ"].ToString();
            // Row 4 fills the line at y 150.
            lblSYZHS.Text = data.Rows[4]["ZHS"].ToString();
            lblSYXSHS.Text = data.Rows[4]["XSHS"].ToString();
            lblSYSYHS.Text = data.Rows[4]["SYHS"].ToString();
            lblSYZMJ.Text = data.Rows[4]["ZMJ"].ToString();
            lblSYXSMJ.Text = data.Rows[4]["XSMJ"].ToString();
            lblSYSYMJ.Text = data.Rows[4]["SYMJ"].ToString();
            lblSYYSJE.Text = data.Rows[4]["YSJE"].ToString();
            lblSYJSJE.Text = data.Rows[4]["JSJE"].ToString();
            lblSYXSZHS.Text = data.Rows[4]["XSZHS"].ToString();
            lblSYXSZMJ.Text = data.Rows[4]["XSZMJ"].ToString();
            // Row 5 fills the line at y 175.
            lblMYKFZHS.Text = data.Rows[5]["ZHS"].ToString();
            lblMYKFXSHS.Text = data.Rows[5]["XSHS"].ToString();
            lblMYKFSYHS.Text = data.Rows[5]["SYHS"].ToString();
            lblMYKFZMJ.Text = data.Rows[5]["ZMJ"].ToString();
            lblMYKFXSMJ.Text = data.Rows[5]["XSMJ"].ToString();
            lblMYKFSYMJ.Text = data.Rows[5]["SYMJ"].ToString();
            lblMYKFYSJE.Text = data.Rows[5]["YSJE"].ToString();
            lblMYKFJSJE.Text = data.Rows[5]["JSJE"].ToString();
            lblMYKFXSZHS.Text = data.Rows[5]["XSZHS"].ToString();
            lblMYKFXSZMJ.Text = data.Rows[5]["XSZMJ"].ToString();
            // Row 6 fills the last line at y 200, beside row name 7.
            lblHJZHS.Text = data.Rows[6]["ZHS"].ToString();
            lblHJXSHS.Text = data.Rows[6]["XSHS"].ToString();
            lblHJSYHS.Text = data.Rows[6]["SYHS"].ToString();
            lblHJZMJ.Text = data.Rows[6]["ZMJ"].ToString();
            lblHJXSMJ.Text = data.Rows[6]["XSMJ"].ToString();
            lblHJSYMJ.Text = data.Rows[6]["SYMJ"].ToString();
            lblHJYSJE.Text = data.Rows[6]["YSJE"].ToString();
            lblHJJSJE.Text = data.Rows[6]["JSJE"].ToString();
            lblHJXSZHS.Text = data.Rows[6]["XSZHS"].ToString();
            lblHJXSZMJ.Text = data.Rows[6]["XSZMJ"].ToString();
        }

        /// <summary>
        /// With disposing false only the base cleanup runs; the components container is released
        /// only on the managed path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths, after the container is released, so the base report is cleaned
            // up last.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Geometry is in hundredths of an inch: 1169 by 827 is landscape A4 (11.69 × 8.27 in).
        /// Margins of 30 and 16 leave 1123 for content. The table spans x 17 to 1117: the use
        /// column plus ten 100-wide value columns. Rows are 25 high, with the header pair at y 0
        /// and 25 and data row n at 50 + 25n. So the total row sits at 200 and ends at 225, inside
        /// the 232-high footer. Cells have CanGrow false, so a long value is cut off instead of
        /// stretching its row. Adding a row or column means moving every later cell by hand.
        /// </summary>
        private void InitializeComponent()
        {
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.lblXM = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDAY = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMONTH = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblYEAR = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblHJXSHS = new DevExpress.XtraReports.UI.XRLabel();
            this.lblHJYSJE = new DevExpress.XtraReports.UI.XRLabel();
            this.lblHJXSMJ = new DevExpress.XtraReports.UI.XRLabel();
            this.lblHJZMJ = new DevExpress.XtraReports.UI.XRLabel();
            this.lblHJJSJE = new DevExpress.XtraReports.UI.XRLabel();
            this.lblHJSYHS = new DevExpress.XtraReports.UI.XRLabel();
            this.lblHJSYMJ = new DevExpress.XtraReports.UI.XRLabel();
            this.lblHJZHS = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMYKFZHS = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMYKFSYMJ = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMYKFSYHS = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMYKFJSJE = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMYKFZMJ = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMYKFXSMJ = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMYKFYSJE = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMYKFXSHS = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSYXSHS = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSYYSJE = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSYXSMJ = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSYZMJ = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSYJSJE = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSYSYHS = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSYSYMJ = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSYZHS = new DevExpress.XtraReports.UI.XRLabel();
            this.lblYLZHS = new DevExpress.XtraReports.UI.XRLabel();
            this.lblYLSYMJ = new DevExpress.XtraReports.UI.XRLabel();
            this.lblYLSYHS = new DevExpress.XtraReports.UI.XRLabel();
            this.lblYLJSJE = new DevExpress.XtraReports.UI.XRLabel();
            this.lblYLZMJ = new DevExpress.XtraReports.UI.XRLabel();
            this.lblYLXSMJ = new DevExpress.XtraReports.UI.XRLabel();
            this.lblYLYSJE = new DevExpress.XtraReports.UI.XRLabel();
            this.lblYLXSHS = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCKJSJE = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCKXSHS = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCKYSJE = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCKXSMJ = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCKZMJ = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCKSYHS = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCKSYMJ = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCKZHS = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFPTZZZHS = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFPTZZXSHS = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFPTZZSYHS = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFPTZZZMJ = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFPTZZXSMJ = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFPTZZSYMJ = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFPTZZYSJE = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFPTZZJSJE = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPTZZJSJE = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPTZZYSJE = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPTZZSYMJ = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPTZZXSMJ = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPTZZZMJ = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPTZZSYHS = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPTZZXSHS = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPTZZZHS = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblHJXSZMJ = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMYKFXSZMJ = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSYXSZMJ = new DevExpress.XtraReports.UI.XRLabel();
            this.lblYLXSZMJ = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCKXSZMJ = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFPTZZXSZMJ = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPTZZXSZMJ = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblHJXSZHS = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMYKFXSZHS = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSYXSZHS = new DevExpress.XtraReports.UI.XRLabel();
            this.lblYLXSZHS = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCKXSZHS = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFPTZZXSZHS = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPTZZXSZHS = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblXM,
            this.xrLabel21,
            this.xrLabel5,
            this.lblDAY,
            this.xrLabel3,
            this.lblMONTH,
            this.xrLabel4,
            this.lblYEAR,
            this.xrLabel2,
            this.xrLabel1});
            this.PageHeader.Height = 57;
            this.PageHeader.Name = "PageHeader";
            // 
            // lblXM
            // 
            this.lblXM.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblXM.Location = new System.Drawing.Point(92, 33);
            this.lblXM.Name = "lblXM";
            this.lblXM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblXM.ParentStyleUsing.UseFont = false;
            this.lblXM.Size = new System.Drawing.Size(442, 23);
            this.lblXM.Text = "项目名称";
            this.lblXM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel21
            // 
            this.xrLabel21.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel21.Location = new System.Drawing.Point(33, 33);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.ParentStyleUsing.UseFont = false;
            this.xrLabel21.Size = new System.Drawing.Size(50, 23);
            this.xrLabel21.Text = "项目：";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Location = new System.Drawing.Point(1092, 34);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.Size = new System.Drawing.Size(15, 22);
            this.xrLabel5.Text = "日";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDAY
            // 
            this.lblDAY.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDAY.Location = new System.Drawing.Point(1067, 34);
            this.lblDAY.Name = "lblDAY";
            this.lblDAY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDAY.ParentStyleUsing.UseFont = false;
            this.lblDAY.Size = new System.Drawing.Size(22, 22);
            this.lblDAY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel3.Location = new System.Drawing.Point(1042, 33);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.ParentStyleUsing.UseFont = false;
            this.xrLabel3.Size = new System.Drawing.Size(23, 23);
            this.xrLabel3.Text = "月";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblMONTH
            // 
            this.lblMONTH.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMONTH.Location = new System.Drawing.Point(1017, 34);
            this.lblMONTH.Name = "lblMONTH";
            this.lblMONTH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMONTH.ParentStyleUsing.UseFont = false;
            this.lblMONTH.Size = new System.Drawing.Size(23, 22);
            this.lblMONTH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel4.Location = new System.Drawing.Point(992, 34);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.ParentStyleUsing.UseFont = false;
            this.xrLabel4.Size = new System.Drawing.Size(22, 22);
            this.xrLabel4.Text = "年";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblYEAR
            // 
            this.lblYEAR.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblYEAR.Location = new System.Drawing.Point(950, 33);
            this.lblYEAR.Name = "lblYEAR";
            this.lblYEAR.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYEAR.ParentStyleUsing.UseFont = false;
            this.lblYEAR.Size = new System.Drawing.Size(38, 23);
            this.lblYEAR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel2.Location = new System.Drawing.Point(867, 33);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.ParentStyleUsing.UseFont = false;
            this.xrLabel2.Size = new System.Drawing.Size(83, 23);
            this.xrLabel2.Text = "统计日期：";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel1.Location = new System.Drawing.Point(17, 0);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.ParentStyleUsing.UseFont = false;
            this.xrLabel1.Size = new System.Drawing.Size(1100, 30);
            this.xrLabel1.Text = "楼房销售状况统计表";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel41,
            this.lblPTZZXSZHS,
            this.lblFPTZZXSZHS,
            this.lblCKXSZHS,
            this.lblYLXSZHS,
            this.lblSYXSZHS,
            this.lblMYKFXSZHS,
            this.lblHJXSZHS,
            this.xrLabel33,
            this.lblPTZZXSZMJ,
            this.lblFPTZZXSZMJ,
            this.lblCKXSZMJ,
            this.lblYLXSZMJ,
            this.lblSYXSZMJ,
            this.lblMYKFXSZMJ,
            this.lblHJXSZMJ,
            this.xrLabel32,
            this.lblHJXSHS,
            this.lblHJYSJE,
            this.lblHJXSMJ,
            this.lblHJZMJ,
            this.lblHJJSJE,
            this.lblHJSYHS,
            this.lblHJSYMJ,
            this.lblHJZHS,
            this.lblMYKFZHS,
            this.lblMYKFSYMJ,
            this.lblMYKFSYHS,
            this.lblMYKFJSJE,
            this.lblMYKFZMJ,
            this.lblMYKFXSMJ,
            this.lblMYKFYSJE,
            this.lblMYKFXSHS,
            this.xrLabel20,
            this.xrLabel30,
            this.lblSYXSHS,
            this.lblSYYSJE,
            this.lblSYXSMJ,
            this.lblSYZMJ,
            this.lblSYJSJE,
            this.lblSYSYHS,
            this.lblSYSYMJ,
            this.lblSYZHS,
            this.lblYLZHS,
            this.lblYLSYMJ,
            this.lblYLSYHS,
            this.lblYLJSJE,
            this.lblYLZMJ,
            this.lblYLXSMJ,
            this.lblYLYSJE,
            this.lblYLXSHS,
            this.xrLabel19,
            this.lblCKJSJE,
            this.lblCKXSHS,
            this.lblCKYSJE,
            this.lblCKXSMJ,
            this.lblCKZMJ,
            this.xrLabel22,
            this.lblCKSYHS,
            this.lblCKSYMJ,
            this.lblCKZHS,
            this.xrLabel27,
            this.lblFPTZZZHS,
            this.lblFPTZZXSHS,
            this.lblFPTZZSYHS,
            this.lblFPTZZZMJ,
            this.lblFPTZZXSMJ,
            this.lblFPTZZSYMJ,
            this.lblFPTZZYSJE,
            this.lblFPTZZJSJE,
            this.lblPTZZJSJE,
            this.lblPTZZYSJE,
            this.lblPTZZSYMJ,
            this.lblPTZZXSMJ,
            this.lblPTZZZMJ,
            this.lblPTZZSYHS,
            this.lblPTZZXSHS,
            this.lblPTZZZHS,
            this.xrLabel18,
            this.xrLabel17,
            this.xrLabel16,
            this.xrLabel15,
            this.xrLabel14,
            this.xrLabel13,
            this.xrLabel12,
            this.xrLabel11,
            this.xrLabel10,
            this.xrLabel9,
            this.xrLabel8,
            this.xrLabel7,
            this.xrLabel6});
            this.ReportFooter.Height = 232;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel32
            // 
            this.xrLabel32.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel32.CanGrow = false;
            this.xrLabel32.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel32.Location = new System.Drawing.Point(17, 200);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel32.ParentStyleUsing.UseBorders = false;
            this.xrLabel32.ParentStyleUsing.UseFont = false;
            this.xrLabel32.Size = new System.Drawing.Size(100, 25);
            this.xrLabel32.Text = "7.合计";
            this.xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblHJXSHS
            // 
            this.lblHJXSHS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblHJXSHS.CanGrow = false;
            this.lblHJXSHS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHJXSHS.Location = new System.Drawing.Point(217, 200);
            this.lblHJXSHS.Name = "lblHJXSHS";
            this.lblHJXSHS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHJXSHS.ParentStyleUsing.UseBorders = false;
            this.lblHJXSHS.ParentStyleUsing.UseFont = false;
            this.lblHJXSHS.Size = new System.Drawing.Size(100, 25);
            this.lblHJXSHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblHJYSJE
            // 
            this.lblHJYSJE.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblHJYSJE.CanGrow = false;
            this.lblHJYSJE.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHJYSJE.Location = new System.Drawing.Point(917, 200);
            this.lblHJYSJE.Name = "lblHJYSJE";
            this.lblHJYSJE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHJYSJE.ParentStyleUsing.UseBorders = false;
            this.lblHJYSJE.ParentStyleUsing.UseFont = false;
            this.lblHJYSJE.Size = new System.Drawing.Size(100, 25);
            this.lblHJYSJE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblHJXSMJ
            // 
            this.lblHJXSMJ.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblHJXSMJ.CanGrow = false;
            this.lblHJXSMJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHJXSMJ.Location = new System.Drawing.Point(617, 200);
            this.lblHJXSMJ.Name = "lblHJXSMJ";
            this.lblHJXSMJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHJXSMJ.ParentStyleUsing.UseBorders = false;
            this.lblHJXSMJ.ParentStyleUsing.UseFont = false;
            this.lblHJXSMJ.Size = new System.Drawing.Size(100, 25);
            this.lblHJXSMJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblHJZMJ
            // 
            this.lblHJZMJ.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblHJZMJ.CanGrow = false;
            this.lblHJZMJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHJZMJ.Location = new System.Drawing.Point(517, 200);
            this.lblHJZMJ.Name = "lblHJZMJ";
            this.lblHJZMJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHJZMJ.ParentStyleUsing.UseBorders = false;
            this.lblHJZMJ.ParentStyleUsing.UseFont = false;
            this.lblHJZMJ.Size = new System.Drawing.Size(100, 25);
            this.lblHJZMJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblHJJSJE
            // 
            this.lblHJJSJE.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblHJJSJE.CanGrow = false;
            this.lblHJJSJE.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHJJSJE.Location = new System.Drawing.Point(1017, 200);
            this.lblHJJSJE.Name = "lblHJJSJE";
            this.lblHJJSJE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHJJSJE.ParentStyleUsing.UseBorders = false;
            this.lblHJJSJE.ParentStyleUsing.UseFont = false;
            this.lblHJJSJE.Size = new System.Drawing.Size(100, 25);
            this.lblHJJSJE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblHJSYHS
            // 
            this.lblHJSYHS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblHJSYHS.CanGrow = false;
            this.lblHJSYHS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHJSYHS.Location = new System.Drawing.Point(417, 200);
            this.lblHJSYHS.Name = "lblHJSYHS";
            this.lblHJSYHS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHJSYHS.ParentStyleUsing.UseBorders = false;
            this.lblHJSYHS.ParentStyleUsing.UseFont = false;
            this.lblHJSYHS.Size = new System.Drawing.Size(100, 25);
            this.lblHJSYHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblHJSYMJ
            // 
            this.lblHJSYMJ.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblHJSYMJ.CanGrow = false;
            this.lblHJSYMJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHJSYMJ.Location = new System.Drawing.Point(817, 200);
            this.lblHJSYMJ.Name = "lblHJSYMJ";
            this.lblHJSYMJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHJSYMJ.ParentStyleUsing.UseBorders = false;
            this.lblHJSYMJ.ParentStyleUsing.UseFont = false;
            this.lblHJSYMJ.Size = new System.Drawing.Size(100, 25);
            this.lblHJSYMJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblHJZHS
            // 
            this.lblHJZHS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblHJZHS.CanGrow = false;
            this.lblHJZHS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHJZHS.Location = new System.Drawing.Point(117, 200);
            this.lblHJZHS.Name = "lblHJZHS";
            this.lblHJZHS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHJZHS.ParentStyleUsing.UseBorders = false;
            this.lblHJZHS.ParentStyleUsing.UseFont = false;
            this.lblHJZHS.Size = new System.Drawing.Size(100, 25);
            this.lblHJZHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblMYKFZHS
            // 
            this.lblMYKFZHS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblMYKFZHS.CanGrow = false;
            this.lblMYKFZHS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMYKFZHS.Location = new System.Drawing.Point(117, 175);
            this.lblMYKFZHS.Name = "lblMYKFZHS";
            this.lblMYKFZHS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMYKFZHS.ParentStyleUsing.UseBorders = false;
            this.lblMYKFZHS.ParentStyleUsing.UseFont = false;
            this.lblMYKFZHS.Size = new System.Drawing.Size(100, 25);
            this.lblMYKFZHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblMYKFSYMJ
            // 
            this.lblMYKFSYMJ.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblMYKFSYMJ.CanGrow = false;
            this.lblMYKFSYMJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMYKFSYMJ.Location = new System.Drawing.Point(817, 175);
            this.lblMYKFSYMJ.Name = "lblMYKFSYMJ";
            this.lblMYKFSYMJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMYKFSYMJ.ParentStyleUsing.UseBorders = false;
            this.lblMYKFSYMJ.ParentStyleUsing.UseFont = false;
            this.lblMYKFSYMJ.Size = new System.Drawing.Size(100, 25);
            this.lblMYKFSYMJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblMYKFSYHS
            // 
            this.lblMYKFSYHS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblMYKFSYHS.CanGrow = false;
            this.lblMYKFSYHS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMYKFSYHS.Location = new System.Drawing.Point(417, 175);
            this.lblMYKFSYHS.Name = "lblMYKFSYHS";
            this.lblMYKFSYHS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMYKFSYHS.ParentStyleUsing.UseBorders = false;
            this.lblMYKFSYHS.ParentStyleUsing.UseFont = false;
            this.lblMYKFSYHS.Size = new System.Drawing.Size(100, 25);
            this.lblMYKFSYHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblMYKFJSJE
            // 
            this.lblMYKFJSJE.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblMYKFJSJE.CanGrow = false;
            this.lblMYKFJSJE.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMYKFJSJE.Location = new System.Drawing.Point(1017, 175);
            this.lblMYKFJSJE.Name = "lblMYKFJSJE";
            this.lblMYKFJSJE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMYKFJSJE.ParentStyleUsing.UseBorders = false;
            this.lblMYKFJSJE.ParentStyleUsing.UseFont = false;
            this.lblMYKFJSJE.Size = new System.Drawing.Size(100, 25);
            this.lblMYKFJSJE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblMYKFZMJ
            // 
            this.lblMYKFZMJ.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblMYKFZMJ.CanGrow = false;
            this.lblMYKFZMJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMYKFZMJ.Location = new System.Drawing.Point(517, 175);
            this.lblMYKFZMJ.Name = "lblMYKFZMJ";
            this.lblMYKFZMJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMYKFZMJ.ParentStyleUsing.UseBorders = false;
            this.lblMYKFZMJ.ParentStyleUsing.UseFont = false;
            this.lblMYKFZMJ.Size = new System.Drawing.Size(100, 25);
            this.lblMYKFZMJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblMYKFXSMJ
            // 
            this.lblMYKFXSMJ.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblMYKFXSMJ.CanGrow = false;
            this.lblMYKFXSMJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMYKFXSMJ.Location = new System.Drawing.Point(617, 175);
            this.lblMYKFXSMJ.Name = "lblMYKFXSMJ";
            this.lblMYKFXSMJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMYKFXSMJ.ParentStyleUsing.UseBorders = false;
            this.lblMYKFXSMJ.ParentStyleUsing.UseFont = false;
            this.lblMYKFXSMJ.Size = new System.Drawing.Size(100, 25);
            this.lblMYKFXSMJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblMYKFYSJE
            // 
            this.lblMYKFYSJE.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblMYKFYSJE.CanGrow = false;
            this.lblMYKFYSJE.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMYKFYSJE.Location = new System.Drawing.Point(917, 175);
            this.lblMYKFYSJE.Name = "lblMYKFYSJE";
            this.lblMYKFYSJE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMYKFYSJE.ParentStyleUsing.UseBorders = false;
            this.lblMYKFYSJE.ParentStyleUsing.UseFont = false;
            this.lblMYKFYSJE.Size = new System.Drawing.Size(100, 25);
            this.lblMYKFYSJE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblMYKFXSHS
            // 
            this.lblMYKFXSHS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblMYKFXSHS.CanGrow = false;
            this.lblMYKFXSHS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMYKFXSHS.Location = new System.Drawing.Point(217, 175);
            this.lblMYKFXSHS.Name = "lblMYKFXSHS";
            this.lblMYKFXSHS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMYKFXSHS.ParentStyleUsing.UseBorders = false;
            this.lblMYKFXSHS.ParentStyleUsing.UseFont = false;
            this.lblMYKFXSHS.Size = new System.Drawing.Size(100, 25);
            this.lblMYKFXSHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel20
            // 
            this.xrLabel20.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel20.CanGrow = false;
            this.xrLabel20.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel20.Location = new System.Drawing.Point(17, 175);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.ParentStyleUsing.UseBorders = false;
            this.xrLabel20.ParentStyleUsing.UseFont = false;
            this.xrLabel20.Size = new System.Drawing.Size(100, 25);
            this.xrLabel20.Text = "6.民用库房";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel30
            // 
            this.xrLabel30.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel30.CanGrow = false;
            this.xrLabel30.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel30.Location = new System.Drawing.Point(17, 150);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel30.ParentStyleUsing.UseBorders = false;
            this.xrLabel30.ParentStyleUsing.UseFont = false;
            this.xrLabel30.Size = new System.Drawing.Size(100, 25);
            this.xrLabel30.Text = "5.商用";
            this.xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSYXSHS
            // 
            this.lblSYXSHS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblSYXSHS.CanGrow = false;
            this.lblSYXSHS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSYXSHS.Location = new System.Drawing.Point(217, 150);
            this.lblSYXSHS.Name = "lblSYXSHS";
            this.lblSYXSHS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSYXSHS.ParentStyleUsing.UseBorders = false;
            this.lblSYXSHS.ParentStyleUsing.UseFont = false;
            this.lblSYXSHS.Size = new System.Drawing.Size(100, 25);
            this.lblSYXSHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblSYYSJE
            // 
            this.lblSYYSJE.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblSYYSJE.CanGrow = false;
            this.lblSYYSJE.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSYYSJE.Location = new System.Drawing.Point(917, 150);
            this.lblSYYSJE.Name = "lblSYYSJE";
            this.lblSYYSJE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSYYSJE.ParentStyleUsing.UseBorders = false;
            this.lblSYYSJE.ParentStyleUsing.UseFont = false;
            this.lblSYYSJE.Size = new System.Drawing.Size(100, 25);
            this.lblSYYSJE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblSYXSMJ
            // 
            this.lblSYXSMJ.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblSYXSMJ.CanGrow = false;
            this.lblSYXSMJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSYXSMJ.Location = new System.Drawing.Point(617, 150);
            this.lblSYXSMJ.Name = "lblSYXSMJ";
            this.lblSYXSMJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSYXSMJ.ParentStyleUsing.UseBorders = false;
            this.lblSYXSMJ.ParentStyleUsing.UseFont = false;
            this.lblSYXSMJ.Size = new System.Drawing.Size(100, 25);
            this.lblSYXSMJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblSYZMJ
            // 
            this.lblSYZMJ.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblSYZMJ.CanGrow = false;
            this.lblSYZMJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSYZMJ.Location = new System.Drawing.Point(517, 150);
            this.lblSYZMJ.Name = "lblSYZMJ";
            this.lblSYZMJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSYZMJ.ParentStyleUsing.UseBorders = false;
            this.lblSYZMJ.ParentStyleUsing.UseFont = false;
            this.lblSYZMJ.Size = new System.Drawing.Size(100, 25);
            this.lblSYZMJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblSYJSJE
            // 
            this.lblSYJSJE.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblSYJSJE.CanGrow = false;
            this.lblSYJSJE.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSYJSJE.Location = new System.Drawing.Point(1017, 150);
            this.lblSYJSJE.Name = "lblSYJSJE";
            this.lblSYJSJE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSYJSJE.ParentStyleUsing.UseBorders = false;
            this.lblSYJSJE.ParentStyleUsing.UseFont = false;
            this.lblSYJSJE.Size = new System.Drawing.Size(100, 25);
            this.lblSYJSJE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblSYSYHS
            // 
            this.lblSYSYHS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblSYSYHS.CanGrow = false;
            this.lblSYSYHS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSYSYHS.Location = new System.Drawing.Point(417, 150);
            this.lblSYSYHS.Name = "lblSYSYHS";
            this.lblSYSYHS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSYSYHS.ParentStyleUsing.UseBorders = false;
            this.lblSYSYHS.ParentStyleUsing.UseFont = false;
            this.lblSYSYHS.Size = new System.Drawing.Size(100, 25);
            this.lblSYSYHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblSYSYMJ
            // 
            this.lblSYSYMJ.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblSYSYMJ.CanGrow = false;
            this.lblSYSYMJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSYSYMJ.Location = new System.Drawing.Point(817, 150);
            this.lblSYSYMJ.Name = "lblSYSYMJ";
            this.lblSYSYMJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSYSYMJ.ParentStyleUsing.UseBorders = false;
            this.lblSYSYMJ.ParentStyleUsing.UseFont = false;
            this.lblSYSYMJ.Size = new System.Drawing.Size(100, 25);
            this.lblSYSYMJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblSYZHS
            // 
            this.lblSYZHS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblSYZHS.CanGrow = false;
            this.lblSYZHS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSYZHS.Location = new System.Drawing.Point(117, 150);
            this.lblSYZHS.Name = "lblSYZHS";
            this.lblSYZHS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSYZHS.ParentStyleUsing.UseBorders = false;
            this.lblSYZHS.ParentStyleUsing.UseFont = false;
            this.lblSYZHS.Size = new System.Drawing.Size(100, 25);
            this.lblSYZHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblYLZHS
            // 
            this.lblYLZHS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblYLZHS.CanGrow = false;
            this.lblYLZHS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblYLZHS.Location = new System.Drawing.Point(117, 125);
            this.lblYLZHS.Name = "lblYLZHS";
            this.lblYLZHS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYLZHS.ParentStyleUsing.UseBorders = false;
            this.lblYLZHS.ParentStyleUsing.UseFont = false;
            this.lblYLZHS.Size = new System.Drawing.Size(100, 25);
            this.lblYLZHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblYLSYMJ
            // 
            this.lblYLSYMJ.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblYLSYMJ.CanGrow = false;
            this.lblYLSYMJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblYLSYMJ.Location = new System.Drawing.Point(817, 125);
            this.lblYLSYMJ.Name = "lblYLSYMJ";
            this.lblYLSYMJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYLSYMJ.ParentStyleUsing.UseBorders = false;
            this.lblYLSYMJ.ParentStyleUsing.UseFont = false;
            this.lblYLSYMJ.Size = new System.Drawing.Size(100, 25);
            this.lblYLSYMJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblYLSYHS
            // 
            this.lblYLSYHS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblYLSYHS.CanGrow = false;
            this.lblYLSYHS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblYLSYHS.Location = new System.Drawing.Point(417, 125);
            this.lblYLSYHS.Name = "lblYLSYHS";
            this.lblYLSYHS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYLSYHS.ParentStyleUsing.UseBorders = false;
            this.lblYLSYHS.ParentStyleUsing.UseFont = false;
            this.lblYLSYHS.Size = new System.Drawing.Size(100, 25);
            this.lblYLSYHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblYLJSJE
            // 
            this.lblYLJSJE.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblYLJSJE.CanGrow = false;
            this.lblYLJSJE.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblYLJSJE.Location = new System.Drawing.Point(1017, 125);
            this.lblYLJSJE.Name = "lblYLJSJE";
            this.lblYLJSJE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYLJSJE.ParentStyleUsing.UseBorders = false;
            this.lblYLJSJE.ParentStyleUsing.UseFont = false;
            this.lblYLJSJE.Size = new System.Drawing.Size(100, 25);
            this.lblYLJSJE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblYLZMJ
            // 
            this.lblYLZMJ.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblYLZMJ.CanGrow = false;
            this.lblYLZMJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblYLZMJ.Location = new System.Drawing.Point(517, 125);
            this.lblYLZMJ.Name = "lblYLZMJ";
            this.lblYLZMJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYLZMJ.ParentStyleUsing.UseBorders = false;
            this.lblYLZMJ.ParentStyleUsing.UseFont = false;
            this.lblYLZMJ.Size = new System.Drawing.Size(100, 25);
            this.lblYLZMJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblYLXSMJ
            // 
            this.lblYLXSMJ.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblYLXSMJ.CanGrow = false;
            this.lblYLXSMJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblYLXSMJ.Location = new System.Drawing.Point(617, 125);
            this.lblYLXSMJ.Name = "lblYLXSMJ";
            this.lblYLXSMJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYLXSMJ.ParentStyleUsing.UseBorders = false;
            this.lblYLXSMJ.ParentStyleUsing.UseFont = false;
            this.lblYLXSMJ.Size = new System.Drawing.Size(100, 25);
            this.lblYLXSMJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblYLYSJE
            // 
            this.lblYLYSJE.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblYLYSJE.CanGrow = false;
            this.lblYLYSJE.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblYLYSJE.Location = new System.Drawing.Point(917, 125);
            this.lblYLYSJE.Name = "lblYLYSJE";
            this.lblYLYSJE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYLYSJE.ParentStyleUsing.UseBorders = false;
            this.lblYLYSJE.ParentStyleUsing.UseFont = false;
            this.lblYLYSJE.Size = new System.Drawing.Size(100, 25);
            this.lblYLYSJE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblYLXSHS
            // 
            this.lblYLXSHS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblYLXSHS.CanGrow = false;
            this.lblYLXSHS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblYLXSHS.Location = new System.Drawing.Point(217, 125);
            this.lblYLXSHS.Name = "lblYLXSHS";
            this.lblYLXSHS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYLXSHS.ParentStyleUsing.UseBorders = false;
            this.lblYLXSHS.ParentStyleUsing.UseFont = false;
            this.lblYLXSHS.Size = new System.Drawing.Size(100, 25);
            this.lblYLXSHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel19.CanGrow = false;
            this.xrLabel19.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel19.Location = new System.Drawing.Point(17, 125);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.ParentStyleUsing.UseBorders = false;
            this.xrLabel19.ParentStyleUsing.UseFont = false;
            this.xrLabel19.Size = new System.Drawing.Size(100, 25);
            this.xrLabel19.Text = "4.阅楼";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblCKJSJE
            // 
            this.lblCKJSJE.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblCKJSJE.CanGrow = false;
            this.lblCKJSJE.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCKJSJE.Location = new System.Drawing.Point(1017, 100);
            this.lblCKJSJE.Name = "lblCKJSJE";
            this.lblCKJSJE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCKJSJE.ParentStyleUsing.UseBorders = false;
            this.lblCKJSJE.ParentStyleUsing.UseFont = false;
            this.lblCKJSJE.Size = new System.Drawing.Size(100, 25);
            this.lblCKJSJE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblCKXSHS
            // 
            this.lblCKXSHS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblCKXSHS.CanGrow = false;
            this.lblCKXSHS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCKXSHS.Location = new System.Drawing.Point(217, 100);
            this.lblCKXSHS.Name = "lblCKXSHS";
            this.lblCKXSHS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCKXSHS.ParentStyleUsing.UseBorders = false;
            this.lblCKXSHS.ParentStyleUsing.UseFont = false;
            this.lblCKXSHS.Size = new System.Drawing.Size(100, 25);
            this.lblCKXSHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblCKYSJE
            // 
            this.lblCKYSJE.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblCKYSJE.CanGrow = false;
            this.lblCKYSJE.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCKYSJE.Location = new System.Drawing.Point(917, 100);
            this.lblCKYSJE.Name = "lblCKYSJE";
            this.lblCKYSJE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCKYSJE.ParentStyleUsing.UseBorders = false;
            this.lblCKYSJE.ParentStyleUsing.UseFont = false;
            this.lblCKYSJE.Size = new System.Drawing.Size(100, 25);
            this.lblCKYSJE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblCKXSMJ
            // 
            this.lblCKXSMJ.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblCKXSMJ.CanGrow = false;
            this.lblCKXSMJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCKXSMJ.Location = new System.Drawing.Point(617, 100);
            this.lblCKXSMJ.Name = "lblCKXSMJ";
            this.lblCKXSMJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCKXSMJ.ParentStyleUsing.UseBorders = false;
            this.lblCKXSMJ.ParentStyleUsing.UseFont = false;
            this.lblCKXSMJ.Size = new System.Drawing.Size(100, 25);
            this.lblCKXSMJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblCKZMJ
            // 
            this.lblCKZMJ.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblCKZMJ.CanGrow = false;
            this.lblCKZMJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCKZMJ.Location = new System.Drawing.Point(517, 100);
            this.lblCKZMJ.Name = "lblCKZMJ";
            this.lblCKZMJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCKZMJ.ParentStyleUsing.UseBorders = false;
            this.lblCKZMJ.ParentStyleUsing.UseFont = false;
            this.lblCKZMJ.Size = new System.Drawing.Size(100, 25);
            this.lblCKZMJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel22
            // 
            this.xrLabel22.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel22.CanGrow = false;
            this.xrLabel22.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel22.Location = new System.Drawing.Point(17, 100);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.ParentStyleUsing.UseBorders = false;
            this.xrLabel22.ParentStyleUsing.UseFont = false;
            this.xrLabel22.Size = new System.Drawing.Size(100, 25);
            this.xrLabel22.Text = "3.车库";
            this.xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblCKSYHS
            // 
            this.lblCKSYHS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblCKSYHS.CanGrow = false;
            this.lblCKSYHS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCKSYHS.Location = new System.Drawing.Point(417, 100);
            this.lblCKSYHS.Name = "lblCKSYHS";
            this.lblCKSYHS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCKSYHS.ParentStyleUsing.UseBorders = false;
            this.lblCKSYHS.ParentStyleUsing.UseFont = false;
            this.lblCKSYHS.Size = new System.Drawing.Size(100, 25);
            this.lblCKSYHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblCKSYMJ
            // 
            this.lblCKSYMJ.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblCKSYMJ.CanGrow = false;
            this.lblCKSYMJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCKSYMJ.Location = new System.Drawing.Point(817, 100);
            this.lblCKSYMJ.Name = "lblCKSYMJ";
            this.lblCKSYMJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCKSYMJ.ParentStyleUsing.UseBorders = false;
            this.lblCKSYMJ.ParentStyleUsing.UseFont = false;
            this.lblCKSYMJ.Size = new System.Drawing.Size(100, 25);
            this.lblCKSYMJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblCKZHS
            // 
            this.lblCKZHS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblCKZHS.CanGrow = false;
            this.lblCKZHS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCKZHS.Location = new System.Drawing.Point(117, 100);
            this.lblCKZHS.Name = "lblCKZHS";
            this.lblCKZHS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCKZHS.ParentStyleUsing.UseBorders = false;
            this.lblCKZHS.ParentStyleUsing.UseFont = false;
            this.lblCKZHS.Size = new System.Drawing.Size(100, 25);
            this.lblCKZHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel27
            // 
            this.xrLabel27.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel27.CanGrow = false;
            this.xrLabel27.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel27.Location = new System.Drawing.Point(17, 75);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel27.ParentStyleUsing.UseBorders = false;
            this.xrLabel27.ParentStyleUsing.UseFont = false;
            this.xrLabel27.Size = new System.Drawing.Size(100, 25);
            this.xrLabel27.Text = "2.非普通住宅";
            this.xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblFPTZZZHS
            // 
            this.lblFPTZZZHS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblFPTZZZHS.CanGrow = false;
            this.lblFPTZZZHS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFPTZZZHS.Location = new System.Drawing.Point(117, 75);
            this.lblFPTZZZHS.Name = "lblFPTZZZHS";
            this.lblFPTZZZHS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFPTZZZHS.ParentStyleUsing.UseBorders = false;
            this.lblFPTZZZHS.ParentStyleUsing.UseFont = false;
            this.lblFPTZZZHS.Size = new System.Drawing.Size(100, 25);
            this.lblFPTZZZHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblFPTZZXSHS
            // 
            this.lblFPTZZXSHS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblFPTZZXSHS.CanGrow = false;
            this.lblFPTZZXSHS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFPTZZXSHS.Location = new System.Drawing.Point(217, 75);
            this.lblFPTZZXSHS.Name = "lblFPTZZXSHS";
            this.lblFPTZZXSHS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFPTZZXSHS.ParentStyleUsing.UseBorders = false;
            this.lblFPTZZXSHS.ParentStyleUsing.UseFont = false;
            this.lblFPTZZXSHS.Size = new System.Drawing.Size(100, 25);
            this.lblFPTZZXSHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblFPTZZSYHS
            // 
            this.lblFPTZZSYHS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblFPTZZSYHS.CanGrow = false;
            this.lblFPTZZSYHS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFPTZZSYHS.Location = new System.Drawing.Point(417, 75);
            this.lblFPTZZSYHS.Name = "lblFPTZZSYHS";
            this.lblFPTZZSYHS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFPTZZSYHS.ParentStyleUsing.UseBorders = false;
            this.lblFPTZZSYHS.ParentStyleUsing.UseFont = false;
            this.lblFPTZZSYHS.Size = new System.Drawing.Size(100, 25);
            this.lblFPTZZSYHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblFPTZZZMJ
            // 
            this.lblFPTZZZMJ.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblFPTZZZMJ.CanGrow = false;
            this.lblFPTZZZMJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFPTZZZMJ.Location = new System.Drawing.Point(517, 75);
            this.lblFPTZZZMJ.Name = "lblFPTZZZMJ";
            this.lblFPTZZZMJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFPTZZZMJ.ParentStyleUsing.UseBorders = false;
            this.lblFPTZZZMJ.ParentStyleUsing.UseFont = false;
            this.lblFPTZZZMJ.Size = new System.Drawing.Size(100, 25);
            this.lblFPTZZZMJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblFPTZZXSMJ
            // 
            this.lblFPTZZXSMJ.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblFPTZZXSMJ.CanGrow = false;
            this.lblFPTZZXSMJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFPTZZXSMJ.Location = new System.Drawing.Point(617, 75);
            this.lblFPTZZXSMJ.Name = "lblFPTZZXSMJ";
            this.lblFPTZZXSMJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFPTZZXSMJ.ParentStyleUsing.UseBorders = false;
            this.lblFPTZZXSMJ.ParentStyleUsing.UseFont = false;
            this.lblFPTZZXSMJ.Size = new System.Drawing.Size(100, 25);
            this.lblFPTZZXSMJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblFPTZZSYMJ
            // 
            this.lblFPTZZSYMJ.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblFPTZZSYMJ.CanGrow = false;
            this.lblFPTZZSYMJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFPTZZSYMJ.Location = new System.Drawing.Point(817, 75);
            this.lblFPTZZSYMJ.Name = "lblFPTZZSYMJ";
            this.lblFPTZZSYMJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFPTZZSYMJ.ParentStyleUsing.UseBorders = false;
            this.lblFPTZZSYMJ.ParentStyleUsing.UseFont = false;
            this.lblFPTZZSYMJ.Size = new System.Drawing.Size(100, 25);
            this.lblFPTZZSYMJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblFPTZZYSJE
            // 
            this.lblFPTZZYSJE.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblFPTZZYSJE.CanGrow = false;
            this.lblFPTZZYSJE.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFPTZZYSJE.Location = new System.Drawing.Point(917, 75);
            this.lblFPTZZYSJE.Name = "lblFPTZZYSJE";
            this.lblFPTZZYSJE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFPTZZYSJE.ParentStyleUsing.UseBorders = false;
            this.lblFPTZZYSJE.ParentStyleUsing.UseFont = false;
            this.lblFPTZZYSJE.Size = new System.Drawing.Size(100, 25);
            this.lblFPTZZYSJE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblFPTZZJSJE
            // 
            this.lblFPTZZJSJE.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblFPTZZJSJE.CanGrow = false;
            this.lblFPTZZJSJE.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFPTZZJSJE.Location = new System.Drawing.Point(1017, 75);
            this.lblFPTZZJSJE.Name = "lblFPTZZJSJE";
            this.lblFPTZZJSJE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFPTZZJSJE.ParentStyleUsing.UseBorders = false;
            this.lblFPTZZJSJE.ParentStyleUsing.UseFont = false;
            this.lblFPTZZJSJE.Size = new System.Drawing.Size(100, 25);
            this.lblFPTZZJSJE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblPTZZJSJE
            // 
            this.lblPTZZJSJE.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblPTZZJSJE.CanGrow = false;
            this.lblPTZZJSJE.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPTZZJSJE.Location = new System.Drawing.Point(1017, 50);
            this.lblPTZZJSJE.Name = "lblPTZZJSJE";
            this.lblPTZZJSJE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPTZZJSJE.ParentStyleUsing.UseBorders = false;
            this.lblPTZZJSJE.ParentStyleUsing.UseFont = false;
            this.lblPTZZJSJE.Size = new System.Drawing.Size(100, 25);
            this.lblPTZZJSJE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblPTZZYSJE
            // 
            this.lblPTZZYSJE.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblPTZZYSJE.CanGrow = false;
            this.lblPTZZYSJE.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPTZZYSJE.Location = new System.Drawing.Point(917, 50);
            this.lblPTZZYSJE.Name = "lblPTZZYSJE";
            this.lblPTZZYSJE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPTZZYSJE.ParentStyleUsing.UseBorders = false;
            this.lblPTZZYSJE.ParentStyleUsing.UseFont = false;
            this.lblPTZZYSJE.Size = new System.Drawing.Size(100, 25);
            this.lblPTZZYSJE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblPTZZSYMJ
            // 
            this.lblPTZZSYMJ.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblPTZZSYMJ.CanGrow = false;
            this.lblPTZZSYMJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPTZZSYMJ.Location = new System.Drawing.Point(817, 50);
            this.lblPTZZSYMJ.Name = "lblPTZZSYMJ";
            this.lblPTZZSYMJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPTZZSYMJ.ParentStyleUsing.UseBorders = false;
            this.lblPTZZSYMJ.ParentStyleUsing.UseFont = false;
            this.lblPTZZSYMJ.Size = new System.Drawing.Size(100, 25);
            this.lblPTZZSYMJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblPTZZXSMJ
            // 
            this.lblPTZZXSMJ.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblPTZZXSMJ.CanGrow = false;
            this.lblPTZZXSMJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPTZZXSMJ.Location = new System.Drawing.Point(617, 50);
            this.lblPTZZXSMJ.Name = "lblPTZZXSMJ";
            this.lblPTZZXSMJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPTZZXSMJ.ParentStyleUsing.UseBorders = false;
            this.lblPTZZXSMJ.ParentStyleUsing.UseFont = false;
            this.lblPTZZXSMJ.Size = new System.Drawing.Size(100, 25);
            this.lblPTZZXSMJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblPTZZZMJ
            // 
            this.lblPTZZZMJ.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblPTZZZMJ.CanGrow = false;
            this.lblPTZZZMJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPTZZZMJ.Location = new System.Drawing.Point(517, 50);
            this.lblPTZZZMJ.Name = "lblPTZZZMJ";
            this.lblPTZZZMJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPTZZZMJ.ParentStyleUsing.UseBorders = false;
            this.lblPTZZZMJ.ParentStyleUsing.UseFont = false;
            this.lblPTZZZMJ.Size = new System.Drawing.Size(100, 25);
            this.lblPTZZZMJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblPTZZSYHS
            // 
            this.lblPTZZSYHS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblPTZZSYHS.CanGrow = false;
            this.lblPTZZSYHS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPTZZSYHS.Location = new System.Drawing.Point(417, 50);
            this.lblPTZZSYHS.Name = "lblPTZZSYHS";
            this.lblPTZZSYHS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPTZZSYHS.ParentStyleUsing.UseBorders = false;
            this.lblPTZZSYHS.ParentStyleUsing.UseFont = false;
            this.lblPTZZSYHS.Size = new System.Drawing.Size(100, 25);
            this.lblPTZZSYHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblPTZZXSHS
            // 
            this.lblPTZZXSHS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblPTZZXSHS.CanGrow = false;
            this.lblPTZZXSHS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPTZZXSHS.Location = new System.Drawing.Point(217, 50);
            this.lblPTZZXSHS.Name = "lblPTZZXSHS";
            this.lblPTZZXSHS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPTZZXSHS.ParentStyleUsing.UseBorders = false;
            this.lblPTZZXSHS.ParentStyleUsing.UseFont = false;
            this.lblPTZZXSHS.Size = new System.Drawing.Size(100, 25);
            this.lblPTZZXSHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblPTZZZHS
            // 
            this.lblPTZZZHS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblPTZZZHS.CanGrow = false;
            this.lblPTZZZHS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPTZZZHS.Location = new System.Drawing.Point(117, 50);
            this.lblPTZZZHS.Name = "lblPTZZZHS";
            this.lblPTZZZHS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPTZZZHS.ParentStyleUsing.UseBorders = false;
            this.lblPTZZZHS.ParentStyleUsing.UseFont = false;
            this.lblPTZZZHS.Size = new System.Drawing.Size(100, 25);
            this.lblPTZZZHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel18
            // 
            this.xrLabel18.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel18.CanGrow = false;
            this.xrLabel18.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel18.Location = new System.Drawing.Point(17, 50);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.ParentStyleUsing.UseBorders = false;
            this.xrLabel18.ParentStyleUsing.UseFont = false;
            this.xrLabel18.Size = new System.Drawing.Size(100, 25);
            this.xrLabel18.Text = "1.普通住宅";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel17
            // 
            this.xrLabel17.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel17.CanGrow = false;
            this.xrLabel17.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel17.Location = new System.Drawing.Point(1017, 25);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.ParentStyleUsing.UseBorders = false;
            this.xrLabel17.ParentStyleUsing.UseFont = false;
            this.xrLabel17.Size = new System.Drawing.Size(100, 25);
            this.xrLabel17.Text = "10.结算金额";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel16.CanGrow = false;
            this.xrLabel16.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel16.Location = new System.Drawing.Point(917, 25);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.ParentStyleUsing.UseBorders = false;
            this.xrLabel16.ParentStyleUsing.UseFont = false;
            this.xrLabel16.Size = new System.Drawing.Size(100, 25);
            this.xrLabel16.Text = "9.预收金额";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel15.CanGrow = false;
            this.xrLabel15.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel15.Location = new System.Drawing.Point(817, 25);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.ParentStyleUsing.UseBorders = false;
            this.xrLabel15.ParentStyleUsing.UseFont = false;
            this.xrLabel15.Size = new System.Drawing.Size(100, 25);
            this.xrLabel15.Text = "8.剩余面积";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel14.CanGrow = false;
            this.xrLabel14.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel14.Location = new System.Drawing.Point(617, 25);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.ParentStyleUsing.UseBorders = false;
            this.xrLabel14.ParentStyleUsing.UseFont = false;
            this.xrLabel14.Size = new System.Drawing.Size(100, 25);
            this.xrLabel14.Text = "6.已销售面积";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel13.CanGrow = false;
            this.xrLabel13.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel13.Location = new System.Drawing.Point(517, 25);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.ParentStyleUsing.UseBorders = false;
            this.xrLabel13.ParentStyleUsing.UseFont = false;
            this.xrLabel13.Size = new System.Drawing.Size(100, 25);
            this.xrLabel13.Text = "5.总面积";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel12.CanGrow = false;
            this.xrLabel12.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel12.Location = new System.Drawing.Point(417, 25);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.ParentStyleUsing.UseBorders = false;
            this.xrLabel12.ParentStyleUsing.UseFont = false;
            this.xrLabel12.Size = new System.Drawing.Size(100, 25);
            this.xrLabel12.Text = "4.剩余户数";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel11.CanGrow = false;
            this.xrLabel11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel11.Location = new System.Drawing.Point(217, 25);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.ParentStyleUsing.UseBorders = false;
            this.xrLabel11.ParentStyleUsing.UseFont = false;
            this.xrLabel11.Size = new System.Drawing.Size(100, 25);
            this.xrLabel11.Text = "2.已销售户数";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel10.CanGrow = false;
            this.xrLabel10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel10.Location = new System.Drawing.Point(117, 25);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.ParentStyleUsing.UseBorders = false;
            this.xrLabel10.ParentStyleUsing.UseFont = false;
            this.xrLabel10.Size = new System.Drawing.Size(100, 25);
            this.xrLabel10.Text = "1.总户数";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel9.CanGrow = false;
            this.xrLabel9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel9.Location = new System.Drawing.Point(17, 25);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.ParentStyleUsing.UseBorders = false;
            this.xrLabel9.ParentStyleUsing.UseFont = false;
            this.xrLabel9.Size = new System.Drawing.Size(100, 25);
            this.xrLabel9.Text = "房屋用途";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel8.CanGrow = false;
            this.xrLabel8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel8.Location = new System.Drawing.Point(917, 0);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.ParentStyleUsing.UseBorders = false;
            this.xrLabel8.ParentStyleUsing.UseFont = false;
            this.xrLabel8.Size = new System.Drawing.Size(200, 25);
            this.xrLabel8.Text = "销售金额";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel7.CanGrow = false;
            this.xrLabel7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel7.Location = new System.Drawing.Point(117, 0);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.ParentStyleUsing.UseBorders = false;
            this.xrLabel7.ParentStyleUsing.UseFont = false;
            this.xrLabel7.Size = new System.Drawing.Size(800, 25);
            this.xrLabel7.Text = "销售情况";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel6.CanGrow = false;
            this.xrLabel6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel6.Location = new System.Drawing.Point(17, 0);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.ParentStyleUsing.UseBorders = false;
            this.xrLabel6.ParentStyleUsing.UseFont = false;
            this.xrLabel6.Size = new System.Drawing.Size(100, 25);
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblHJXSZMJ
            // 
            this.lblHJXSZMJ.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblHJXSZMJ.CanGrow = false;
            this.lblHJXSZMJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHJXSZMJ.Location = new System.Drawing.Point(717, 200);
            this.lblHJXSZMJ.Name = "lblHJXSZMJ";
            this.lblHJXSZMJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHJXSZMJ.ParentStyleUsing.UseBorders = false;
            this.lblHJXSZMJ.ParentStyleUsing.UseFont = false;
            this.lblHJXSZMJ.Size = new System.Drawing.Size(100, 25);
            this.lblHJXSZMJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblMYKFXSZMJ
            // 
            this.lblMYKFXSZMJ.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblMYKFXSZMJ.CanGrow = false;
            this.lblMYKFXSZMJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMYKFXSZMJ.Location = new System.Drawing.Point(717, 175);
            this.lblMYKFXSZMJ.Name = "lblMYKFXSZMJ";
            this.lblMYKFXSZMJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMYKFXSZMJ.ParentStyleUsing.UseBorders = false;
            this.lblMYKFXSZMJ.ParentStyleUsing.UseFont = false;
            this.lblMYKFXSZMJ.Size = new System.Drawing.Size(100, 25);
            this.lblMYKFXSZMJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblSYXSZMJ
            // 
            this.lblSYXSZMJ.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblSYXSZMJ.CanGrow = false;
            this.lblSYXSZMJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSYXSZMJ.Location = new System.Drawing.Point(717, 150);
            this.lblSYXSZMJ.Name = "lblSYXSZMJ";
            this.lblSYXSZMJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSYXSZMJ.ParentStyleUsing.UseBorders = false;
            this.lblSYXSZMJ.ParentStyleUsing.UseFont = false;
            this.lblSYXSZMJ.Size = new System.Drawing.Size(100, 25);
            this.lblSYXSZMJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblYLXSZMJ
            // 
            this.lblYLXSZMJ.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblYLXSZMJ.CanGrow = false;
            this.lblYLXSZMJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblYLXSZMJ.Location = new System.Drawing.Point(717, 125);
            this.lblYLXSZMJ.Name = "lblYLXSZMJ";
            this.lblYLXSZMJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYLXSZMJ.ParentStyleUsing.UseBorders = false;
            this.lblYLXSZMJ.ParentStyleUsing.UseFont = false;
            this.lblYLXSZMJ.Size = new System.Drawing.Size(100, 25);
            this.lblYLXSZMJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblCKXSZMJ
            // 
            this.lblCKXSZMJ.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblCKXSZMJ.CanGrow = false;
            this.lblCKXSZMJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCKXSZMJ.Location = new System.Drawing.Point(717, 100);
            this.lblCKXSZMJ.Name = "lblCKXSZMJ";
            this.lblCKXSZMJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCKXSZMJ.ParentStyleUsing.UseBorders = false;
            this.lblCKXSZMJ.ParentStyleUsing.UseFont = false;
            this.lblCKXSZMJ.Size = new System.Drawing.Size(100, 25);
            this.lblCKXSZMJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblFPTZZXSZMJ
            // 
            this.lblFPTZZXSZMJ.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblFPTZZXSZMJ.CanGrow = false;
            this.lblFPTZZXSZMJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFPTZZXSZMJ.Location = new System.Drawing.Point(717, 75);
            this.lblFPTZZXSZMJ.Name = "lblFPTZZXSZMJ";
            this.lblFPTZZXSZMJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFPTZZXSZMJ.ParentStyleUsing.UseBorders = false;
            this.lblFPTZZXSZMJ.ParentStyleUsing.UseFont = false;
            this.lblFPTZZXSZMJ.Size = new System.Drawing.Size(100, 25);
            this.lblFPTZZXSZMJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblPTZZXSZMJ
            // 
            this.lblPTZZXSZMJ.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblPTZZXSZMJ.CanGrow = false;
            this.lblPTZZXSZMJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPTZZXSZMJ.Location = new System.Drawing.Point(717, 50);
            this.lblPTZZXSZMJ.Name = "lblPTZZXSZMJ";
            this.lblPTZZXSZMJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPTZZXSZMJ.ParentStyleUsing.UseBorders = false;
            this.lblPTZZXSZMJ.ParentStyleUsing.UseFont = false;
            this.lblPTZZXSZMJ.Size = new System.Drawing.Size(100, 25);
            this.lblPTZZXSZMJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel33
            // 
            this.xrLabel33.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel33.CanGrow = false;
            this.xrLabel33.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel33.Location = new System.Drawing.Point(717, 25);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel33.ParentStyleUsing.UseBorders = false;
            this.xrLabel33.ParentStyleUsing.UseFont = false;
            this.xrLabel33.Size = new System.Drawing.Size(100, 25);
            this.xrLabel33.Text = "7.销售中面积";
            this.xrLabel33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblHJXSZHS
            // 
            this.lblHJXSZHS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblHJXSZHS.CanGrow = false;
            this.lblHJXSZHS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHJXSZHS.Location = new System.Drawing.Point(317, 200);
            this.lblHJXSZHS.Name = "lblHJXSZHS";
            this.lblHJXSZHS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHJXSZHS.ParentStyleUsing.UseBorders = false;
            this.lblHJXSZHS.ParentStyleUsing.UseFont = false;
            this.lblHJXSZHS.Size = new System.Drawing.Size(100, 25);
            this.lblHJXSZHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblMYKFXSZHS
            // 
            this.lblMYKFXSZHS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblMYKFXSZHS.CanGrow = false;
            this.lblMYKFXSZHS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMYKFXSZHS.Location = new System.Drawing.Point(317, 175);
            this.lblMYKFXSZHS.Name = "lblMYKFXSZHS";
            this.lblMYKFXSZHS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMYKFXSZHS.ParentStyleUsing.UseBorders = false;
            this.lblMYKFXSZHS.ParentStyleUsing.UseFont = false;
            this.lblMYKFXSZHS.Size = new System.Drawing.Size(100, 25);
            this.lblMYKFXSZHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblSYXSZHS
            // 
            this.lblSYXSZHS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblSYXSZHS.CanGrow = false;
            this.lblSYXSZHS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSYXSZHS.Location = new System.Drawing.Point(317, 150);
            this.lblSYXSZHS.Name = "lblSYXSZHS";
            this.lblSYXSZHS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSYXSZHS.ParentStyleUsing.UseBorders = false;
            this.lblSYXSZHS.ParentStyleUsing.UseFont = false;
            this.lblSYXSZHS.Size = new System.Drawing.Size(100, 25);
            this.lblSYXSZHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblYLXSZHS
            // 
            this.lblYLXSZHS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblYLXSZHS.CanGrow = false;
            this.lblYLXSZHS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblYLXSZHS.Location = new System.Drawing.Point(317, 125);
            this.lblYLXSZHS.Name = "lblYLXSZHS";
            this.lblYLXSZHS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYLXSZHS.ParentStyleUsing.UseBorders = false;
            this.lblYLXSZHS.ParentStyleUsing.UseFont = false;
            this.lblYLXSZHS.Size = new System.Drawing.Size(100, 25);
            this.lblYLXSZHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblCKXSZHS
            // 
            this.lblCKXSZHS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblCKXSZHS.CanGrow = false;
            this.lblCKXSZHS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCKXSZHS.Location = new System.Drawing.Point(317, 100);
            this.lblCKXSZHS.Name = "lblCKXSZHS";
            this.lblCKXSZHS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCKXSZHS.ParentStyleUsing.UseBorders = false;
            this.lblCKXSZHS.ParentStyleUsing.UseFont = false;
            this.lblCKXSZHS.Size = new System.Drawing.Size(100, 25);
            this.lblCKXSZHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblFPTZZXSZHS
            // 
            this.lblFPTZZXSZHS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblFPTZZXSZHS.CanGrow = false;
            this.lblFPTZZXSZHS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFPTZZXSZHS.Location = new System.Drawing.Point(317, 75);
            this.lblFPTZZXSZHS.Name = "lblFPTZZXSZHS";
            this.lblFPTZZXSZHS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFPTZZXSZHS.ParentStyleUsing.UseBorders = false;
            this.lblFPTZZXSZHS.ParentStyleUsing.UseFont = false;
            this.lblFPTZZXSZHS.Size = new System.Drawing.Size(100, 25);
            this.lblFPTZZXSZHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblPTZZXSZHS
            // 
            this.lblPTZZXSZHS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblPTZZXSZHS.CanGrow = false;
            this.lblPTZZXSZHS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPTZZXSZHS.Location = new System.Drawing.Point(317, 50);
            this.lblPTZZXSZHS.Name = "lblPTZZXSZHS";
            this.lblPTZZXSZHS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPTZZXSZHS.ParentStyleUsing.UseBorders = false;
            this.lblPTZZXSZHS.ParentStyleUsing.UseFont = false;
            this.lblPTZZXSZHS.Size = new System.Drawing.Size(100, 25);
            this.lblPTZZXSZHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel41
            // 
            this.xrLabel41.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel41.CanGrow = false;
            this.xrLabel41.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel41.Location = new System.Drawing.Point(317, 25);
            this.xrLabel41.Name = "xrLabel41";
            this.xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel41.ParentStyleUsing.UseBorders = false;
            this.xrLabel41.ParentStyleUsing.UseFont = false;
            this.xrLabel41.Size = new System.Drawing.Size(100, 25);
            this.xrLabel41.Text = "3.销售中户数";
            this.xrLabel41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DXLFXSZKReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.PageHeader,
            this.ReportFooter});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(30, 16, 100, 100);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
