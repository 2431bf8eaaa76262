/*
 * Builds and fills a landscape A4 withholding-tax report with DevExpress XtraReports.
 * InitializeComponent lays out the bands. The report header holds the title and the fill-in date,
 * shown once. The page header holds the agent rows and the numbered column headings. The detail
 * band has one table row per data row. The report footer holds a totals row above a signature and
 * declaration block. The constructor then fetches a DataTable, fills the header labels from its
 * first row and from global session info, passes the bands and table to MulTax.SetPrintDate, and
 * finally binds the table as the report's data source.
 */
using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace PeldaLin.GARVODOR.FTDeclaration
{
    public class DKDSSKReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Repeated once for each row of the bound table; it holds only xrTable2.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// Page header bands print at the top of every page, so the agent rows and column headings
        /// reappear after each page break.
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// Filled by the constructor from SysInfo.CurrentNSRSBH, not from the fetched table.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell lblKJRSBH;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        /// <summary>
        /// Printed once after the last detail row. The totals table xrTable4 sits at y=0 with
        /// height 27, so xrTable3 starts at y=27 directly beneath it.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell65;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        /// <summary>
        /// Placed at x=33 like every other table so its columns line up with the headings. The ten
        /// column widths are 50, 119, 156, 144, 182, 73, 75, 75, 68 and 100, which sum to the 1042
        /// total width. The header row xrTableRow3 and the totals row xrTableRow6 repeat these
        /// widths.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell txtNSRSBH_BKJ;
        private DevExpress.XtraReports.UI.XRTableCell txtNSRMC;
        private DevExpress.XtraReports.UI.XRTableCell txtZSXM_MC;
        private DevExpress.XtraReports.UI.XRTableCell txtZSPM_MC;
        private DevExpress.XtraReports.UI.XRTableCell txtKSSL;
        private DevExpress.XtraReports.UI.XRTableCell txtXSJE;
        private DevExpress.XtraReports.UI.XRTableCell txtSL;
        private DevExpress.XtraReports.UI.XRTableCell txtKSPZZH;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        /// <summary>
        /// Totals-row cells prefixed F1200 carry a fixed "——" text for columns that are not summed.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell F12001014;
        private DevExpress.XtraReports.UI.XRTableCell xlF12001007;
        private DevExpress.XtraReports.UI.XRTableCell F12001008;
        /// <summary>
        /// Totals-row cells for quantity, amount and tax start with no text in the layout; this
        /// file never assigns them.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell sumKSSL;
        private DevExpress.XtraReports.UI.XRTableCell sumXSJE;
        private DevExpress.XtraReports.UI.XRTableCell F12001011;
        private DevExpress.XtraReports.UI.XRTableCell F12001012;
        private DevExpress.XtraReports.UI.XRTableCell F12001006;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell lblKJRMC;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        /// <summary>
        /// lblYear, lblMonth and lblDay are written by the constructor from the LRRQ column of the
        /// first row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblDay;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel lblYear;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel lblMonth;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell81;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell82;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell85;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell86;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell87;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell88;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell89;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell90;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell401;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell429;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell430;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell431;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell432;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell433;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell434;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell92;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell93;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell94;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell95;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell423;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell424;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell425;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell426;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell427;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell428;
        private DevExpress.XtraReports.UI.XRTableCell txtCID;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell txtSE;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell sumSE;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        /// <summary>
        /// Receives the tax-period start and end joined by MulTax.ConnectTwoDate.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell lblPeriod;
        private System.ComponentModel.IContainer components = null;

        /// <summary mtype="method">
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The null check lets disposal run when no container was created. base.Dispose must
            // run on both the true and false paths so the report's own resources are released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Every control is created first, then configured and added to rows, tables and bands. The
        /// BeginInit/EndInit pairs bracket the four tables and the report so that their layout
        /// settles only after all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.txtCID = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtNSRSBH_BKJ = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtNSRMC = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtZSXM_MC = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtZSPM_MC = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtKSSL = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtXSJE = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtSL = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtSE = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtKSPZZH = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblKJRSBH = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblKJRMC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblPeriod = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell63 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell62 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell65 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDay = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblYear = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMonth = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow41 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell74 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow42 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow43 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell81 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell82 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow45 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell85 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell86 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell87 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell88 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell89 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell90 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell91 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell401 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell429 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell430 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell431 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell432 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell433 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell434 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow44 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell92 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell93 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell94 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow46 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell95 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell423 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell424 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell425 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell426 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell427 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell428 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.F12001006 = new DevExpress.XtraReports.UI.XRTableCell();
            this.F12001014 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xlF12001007 = new DevExpress.XtraReports.UI.XRTableCell();
            this.F12001008 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumKSSL = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumXSJE = new DevExpress.XtraReports.UI.XRTableCell();
            this.F12001011 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumSE = new DevExpress.XtraReports.UI.XRTableCell();
            this.F12001012 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.xrTable2 });
            this.Detail.Height = 27;
            this.Detail.Name = "Detail";
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = BorderSide.All;
            this.xrTable2.Location = new Point(33, 0);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.ParentStyleUsing.UseBorders = false;
            this.xrTable2.Rows.AddRange(new XRTableRow[] { this.xrTableRow9 });
            this.xrTable2.Size = new Size(1042, 27);
            this.xrTable2.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new XRTableCell[] {
                this.txtCID,
                this.txtNSRSBH_BKJ,
                this.txtNSRMC,
                this.txtZSXM_MC,
                this.txtZSPM_MC,
                this.txtKSSL,
                this.txtXSJE,
                this.txtSL,
                this.txtSE,
                this.txtKSPZZH});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Size = new Size(1042, 27);
            // 
            // txtCID
            // 
            this.txtCID.Borders = BorderSide.Left | BorderSide.Bottom;
            this.txtCID.CanGrow = false;
            this.txtCID.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtCID.Location = new Point(0, 0);
            this.txtCID.Name = "txtCID";
            this.txtCID.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtCID.ParentStyleUsing.UseBorders = false;
            this.txtCID.ParentStyleUsing.UseFont = false;
            this.txtCID.Size = new Size(50, 27);
            this.txtCID.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // txtNSRSBH_BKJ
            // 
            this.txtNSRSBH_BKJ.Borders = BorderSide.Left | BorderSide.Bottom;
            this.txtNSRSBH_BKJ.CanGrow = false;
            this.txtNSRSBH_BKJ.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNSRSBH_BKJ.Location = new Point(50, 0);
            this.txtNSRSBH_BKJ.Name = "txtNSRSBH_BKJ";
            this.txtNSRSBH_BKJ.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtNSRSBH_BKJ.ParentStyleUsing.UseBorders = false;
            this.txtNSRSBH_BKJ.ParentStyleUsing.UseFont = false;
            this.txtNSRSBH_BKJ.Size = new Size(119, 27);
            this.txtNSRSBH_BKJ.TextAlignment = TextAlignment.MiddleRight;
            // 
            // txtNSRMC
            // 
            this.txtNSRMC.Borders = BorderSide.Left | BorderSide.Bottom;
            this.txtNSRMC.CanGrow = false;
            this.txtNSRMC.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNSRMC.Location = new Point(169, 0);
            this.txtNSRMC.Name = "txtNSRMC";
            this.txtNSRMC.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtNSRMC.ParentStyleUsing.UseBorders = false;
            this.txtNSRMC.ParentStyleUsing.UseFont = false;
            this.txtNSRMC.Size = new Size(156, 27);
            this.txtNSRMC.TextAlignment = TextAlignment.MiddleRight;
            // 
            // txtZSXM_MC
            // 
            this.txtZSXM_MC.Borders = BorderSide.Left | BorderSide.Bottom;
            this.txtZSXM_MC.CanGrow = false;
            this.txtZSXM_MC.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtZSXM_MC.Location = new Point(325, 0);
            this.txtZSXM_MC.Name = "txtZSXM_MC";
            this.txtZSXM_MC.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtZSXM_MC.ParentStyleUsing.UseBorders = false;
            this.txtZSXM_MC.ParentStyleUsing.UseFont = false;
            this.txtZSXM_MC.Size = new Size(144, 27);
            this.txtZSXM_MC.TextAlignment = TextAlignment.MiddleRight;
            // 
            // txtZSPM_MC
            // 
            this.txtZSPM_MC.Borders = BorderSide.Left | BorderSide.Bottom;
            this.txtZSPM_MC.CanGrow = false;
            this.txtZSPM_MC.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtZSPM_MC.Location = new Point(469, 0);
            this.txtZSPM_MC.Name = "txtZSPM_MC";
            this.txtZSPM_MC.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtZSPM_MC.ParentStyleUsing.UseBorders = false;
            this.txtZSPM_MC.ParentStyleUsing.UseFont = false;
            this.txtZSPM_MC.Size = new Size(182, 27);
            this.txtZSPM_MC.TextAlignment = TextAlignment.MiddleRight;
            // 
            // txtKSSL
            // 
            this.txtKSSL.Borders = BorderSide.Left | BorderSide.Bottom;
            this.txtKSSL.CanGrow = false;
            this.txtKSSL.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtKSSL.Location = new Point(651, 0);
            this.txtKSSL.Name = "txtKSSL";
            this.txtKSSL.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtKSSL.ParentStyleUsing.UseBorders = false;
            this.txtKSSL.ParentStyleUsing.UseFont = false;
            this.txtKSSL.Size = new Size(73, 27);
            this.txtKSSL.TextAlignment = TextAlignment.MiddleRight;
            // 
            // txtXSJE
            // 
            this.txtXSJE.Borders = BorderSide.Left | BorderSide.Bottom;
            this.txtXSJE.CanGrow = false;
            this.txtXSJE.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtXSJE.Location = new Point(724, 0);
            this.txtXSJE.Name = "txtXSJE";
            this.txtXSJE.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtXSJE.ParentStyleUsing.UseBorders = false;
            this.txtXSJE.ParentStyleUsing.UseFont = false;
            this.txtXSJE.Size = new Size(75, 27);
            this.txtXSJE.TextAlignment = TextAlignment.MiddleRight;
            // 
            // txtSL
            // 
            this.txtSL.Borders = BorderSide.Left | BorderSide.Bottom;
            this.txtSL.CanGrow = false;
            this.txtSL.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtSL.Location = new Point(799, 0);
            this.txtSL.Name = "txtSL";
            this.txtSL.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtSL.ParentStyleUsing.UseBorders = false;
            this.txtSL.ParentStyleUsing.UseFont = false;
            this.txtSL.Size = new Size(75, 27);
            this.txtSL.TextAlignment = TextAlignment.MiddleRight;
            // 
            // txtSE
            // 
            this.txtSE.Borders = BorderSide.Left | BorderSide.Bottom;
            this.txtSE.CanGrow = false;
            this.txtSE.Location = new Point(874, 0);
            this.txtSE.Name = "txtSE";
            this.txtSE.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtSE.ParentStyleUsing.UseBorders = false;
            this.txtSE.Size = new Size(68, 27);
            this.txtSE.TextAlignment = TextAlignment.MiddleRight;
            // 
            // txtKSPZZH
            // 
            this.txtKSPZZH.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.txtKSPZZH.CanGrow = false;
            this.txtKSPZZH.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtKSPZZH.Location = new Point(942, 0);
            this.txtKSPZZH.Name = "txtKSPZZH";
            this.txtKSPZZH.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtKSPZZH.ParentStyleUsing.UseBorders = false;
            this.txtKSPZZH.ParentStyleUsing.UseFont = false;
            this.txtKSPZZH.Size = new Size(100, 27);
            this.txtKSPZZH.TextAlignment = TextAlignment.MiddleRight;
            // 
            // PageHeader
            // 
            this.PageHeader.Borders = BorderSide.Right;
            this.PageHeader.Controls.AddRange(new XRControl[] { this.xrTable1 });
            this.PageHeader.Height = 168;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.ParentStyleUsing.UseBorders = false;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = BorderSide.All;
            this.xrTable1.Location = new Point(33, 0);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.ParentStyleUsing.UseBackColor = false;
            this.xrTable1.ParentStyleUsing.UseBorders = false;
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
                this.xrTableRow1,
                this.xrTableRow5,
                this.xrTableRow2,
                this.xrTableRow3,
                this.xrTableRow4});
            this.xrTable1.Size = new Size(1042, 168);
            this.xrTable1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell1,
                this.lblKJRSBH});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Size = new Size(1042, 27);
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell1.CanGrow = false;
            this.xrTableCell1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell1.Location = new Point(0, 0);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell1.ParentStyleUsing.UseBorders = false;
            this.xrTableCell1.ParentStyleUsing.UseFont = false;
            this.xrTableCell1.Size = new Size(169, 27);
            this.xrTableCell1.Text = "扣缴义务人识别号";
            this.xrTableCell1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblKJRSBH
            // 
            this.lblKJRSBH.Borders = BorderSide.All;
            this.lblKJRSBH.CanGrow = false;
            this.lblKJRSBH.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblKJRSBH.Location = new Point(169, 0);
            this.lblKJRSBH.Name = "lblKJRSBH";
            this.lblKJRSBH.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblKJRSBH.ParentStyleUsing.UseBorders = false;
            this.lblKJRSBH.ParentStyleUsing.UseFont = false;
            this.lblKJRSBH.Size = new Size(873, 27);
            this.lblKJRSBH.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell5,
                this.lblKJRMC});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Size = new Size(1042, 27);
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell5.CanGrow = false;
            this.xrTableCell5.Location = new Point(0, 0);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell5.ParentStyleUsing.UseBorders = false;
            this.xrTableCell5.Size = new Size(169, 27);
            this.xrTableCell5.Text = "扣缴义务人名称";
            this.xrTableCell5.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblKJRMC
            // 
            this.lblKJRMC.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.lblKJRMC.CanGrow = false;
            this.lblKJRMC.Font = new Font("Times New Roman", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblKJRMC.Location = new Point(169, 0);
            this.lblKJRMC.Name = "lblKJRMC";
            this.lblKJRMC.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblKJRMC.ParentStyleUsing.UseBorders = false;
            this.lblKJRMC.ParentStyleUsing.UseFont = false;
            this.lblKJRMC.Size = new Size(873, 27);
            this.lblKJRMC.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell12,
                this.lblPeriod});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Size = new Size(1042, 27);
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell12.CanGrow = false;
            this.xrTableCell12.Location = new Point(0, 0);
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell12.ParentStyleUsing.UseBorders = false;
            this.xrTableCell12.Size = new Size(169, 27);
            this.xrTableCell12.Text = "税款所属时期";
            this.xrTableCell12.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblPeriod
            // 
            this.lblPeriod.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.lblPeriod.CanGrow = false;
            this.lblPeriod.Font = new Font("Times New Roman", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblPeriod.Location = new Point(169, 0);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPeriod.ParentStyleUsing.UseBorders = false;
            this.lblPeriod.ParentStyleUsing.UseFont = false;
            this.lblPeriod.Size = new Size(873, 27);
            this.lblPeriod.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell3,
                this.xrTableCell24,
                this.xrTableCell63,
                this.xrTableCell61,
                this.xrTableCell62,
                this.xrTableCell65,
                this.xrTableCell32,
                this.xrTableCell69,
                this.xrTableCell4,
                this.xrTableCell21});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Size = new Size(1042, 57);
            this.xrTableRow3.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell3.CanGrow = false;
            this.xrTableCell3.Location = new Point(0, 0);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell3.ParentStyleUsing.UseBorders = false;
            this.xrTableCell3.Size = new Size(50, 57);
            this.xrTableCell3.Text = "序号";
            this.xrTableCell3.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell24.CanGrow = false;
            this.xrTableCell24.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell24.Location = new Point(50, 0);
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell24.ParentStyleUsing.UseBorders = false;
            this.xrTableCell24.ParentStyleUsing.UseFont = false;
            this.xrTableCell24.Size = new Size(119, 57);
            this.xrTableCell24.Text = "纳税人识别号";
            this.xrTableCell24.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell63
            // 
            this.xrTableCell63.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell63.CanGrow = false;
            this.xrTableCell63.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell63.Location = new Point(169, 0);
            this.xrTableCell63.Name = "xrTableCell63";
            this.xrTableCell63.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell63.ParentStyleUsing.UseBorders = false;
            this.xrTableCell63.ParentStyleUsing.UseFont = false;
            this.xrTableCell63.Size = new Size(156, 57);
            this.xrTableCell63.Text = "纳税人名称";
            this.xrTableCell63.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell61
            // 
            this.xrTableCell61.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell61.CanGrow = false;
            this.xrTableCell61.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell61.Location = new Point(325, 0);
            this.xrTableCell61.Name = "xrTableCell61";
            this.xrTableCell61.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell61.ParentStyleUsing.UseBorders = false;
            this.xrTableCell61.ParentStyleUsing.UseFont = false;
            this.xrTableCell61.Size = new Size(144, 57);
            this.xrTableCell61.Text = "税   种";
            this.xrTableCell61.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell62
            // 
            this.xrTableCell62.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell62.CanGrow = false;
            this.xrTableCell62.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell62.Location = new Point(469, 0);
            this.xrTableCell62.Name = "xrTableCell62";
            this.xrTableCell62.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell62.ParentStyleUsing.UseBorders = false;
            this.xrTableCell62.ParentStyleUsing.UseFont = false;
            this.xrTableCell62.Size = new Size(182, 57);
            this.xrTableCell62.Text = "应税项目";
            this.xrTableCell62.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell65
            // 
            this.xrTableCell65.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell65.CanGrow = false;
            this.xrTableCell65.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell65.Location = new Point(651, 0);
            this.xrTableCell65.Multiline = true;
            this.xrTableCell65.Name = "xrTableCell65";
            this.xrTableCell65.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell65.ParentStyleUsing.UseBorders = false;
            this.xrTableCell65.ParentStyleUsing.UseFont = false;
            this.xrTableCell65.Size = new Size(73, 57);
            this.xrTableCell65.Text = "课税数量";
            this.xrTableCell65.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell32.CanGrow = false;
            this.xrTableCell32.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell32.Location = new Point(724, 0);
            this.xrTableCell32.Multiline = true;
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell32.ParentStyleUsing.UseBorders = false;
            this.xrTableCell32.ParentStyleUsing.UseFont = false;
            this.xrTableCell32.Size = new Size(75, 57);
            this.xrTableCell32.Text = "计税金额\r\n或销售额";
            this.xrTableCell32.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell69
            // 
            this.xrTableCell69.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell69.CanGrow = false;
            this.xrTableCell69.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell69.Location = new Point(799, 0);
            this.xrTableCell69.Multiline = true;
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell69.ParentStyleUsing.UseBorders = false;
            this.xrTableCell69.ParentStyleUsing.UseFont = false;
            this.xrTableCell69.Size = new Size(75, 57);
            this.xrTableCell69.Text = "税率或\r\n单位税额";
            this.xrTableCell69.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell4.CanGrow = false;
            this.xrTableCell4.Location = new Point(874, 0);
            this.xrTableCell4.Multiline = true;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell4.ParentStyleUsing.UseBorders = false;
            this.xrTableCell4.Size = new Size(68, 57);
            this.xrTableCell4.Text = "扣缴税额";
            this.xrTableCell4.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell21.CanGrow = false;
            this.xrTableCell21.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell21.Location = new Point(942, 0);
            this.xrTableCell21.Multiline = true;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell21.ParentStyleUsing.UseBorders = false;
            this.xrTableCell21.ParentStyleUsing.UseFont = false;
            this.xrTableCell21.Size = new Size(100, 57);
            this.xrTableCell21.Text = "扣税凭证字号";
            this.xrTableCell21.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell6,
                this.xrTableCell13,
                this.xrTableCell27,
                this.xrTableCell45,
                this.xrTableCell46,
                this.xrTableCell48,
                this.xrTableCell54,
                this.xrTableCell55,
                this.xrTableCell7,
                this.xrTableCell56});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Size = new Size(1042, 30);
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell6.CanGrow = false;
            this.xrTableCell6.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrTableCell6.Location = new Point(0, 0);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell6.ParentStyleUsing.UseBorders = false;
            this.xrTableCell6.ParentStyleUsing.UseFont = false;
            this.xrTableCell6.Size = new Size(50, 30);
            this.xrTableCell6.Text = "1";
            this.xrTableCell6.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell13.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrTableCell13.Location = new Point(50, 0);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell13.ParentStyleUsing.UseBorders = false;
            this.xrTableCell13.ParentStyleUsing.UseFont = false;
            this.xrTableCell13.Size = new Size(119, 30);
            this.xrTableCell13.Text = "2";
            this.xrTableCell13.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell27.CanGrow = false;
            this.xrTableCell27.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrTableCell27.Location = new Point(169, 0);
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell27.ParentStyleUsing.UseBorders = false;
            this.xrTableCell27.ParentStyleUsing.UseFont = false;
            this.xrTableCell27.Size = new Size(156, 30);
            this.xrTableCell27.Text = "3";
            this.xrTableCell27.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell45
            // 
            this.xrTableCell45.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell45.CanGrow = false;
            this.xrTableCell45.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrTableCell45.Location = new Point(325, 0);
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell45.ParentStyleUsing.UseBorders = false;
            this.xrTableCell45.ParentStyleUsing.UseFont = false;
            this.xrTableCell45.Size = new Size(144, 30);
            this.xrTableCell45.Text = "4";
            this.xrTableCell45.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell46
            // 
            this.xrTableCell46.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell46.CanGrow = false;
            this.xrTableCell46.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrTableCell46.Location = new Point(469, 0);
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell46.ParentStyleUsing.UseBorders = false;
            this.xrTableCell46.ParentStyleUsing.UseFont = false;
            this.xrTableCell46.Size = new Size(182, 30);
            this.xrTableCell46.Text = "5";
            this.xrTableCell46.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell48
            // 
            this.xrTableCell48.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell48.CanGrow = false;
            this.xrTableCell48.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrTableCell48.Location = new Point(651, 0);
            this.xrTableCell48.Name = "xrTableCell48";
            this.xrTableCell48.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell48.ParentStyleUsing.UseBorders = false;
            this.xrTableCell48.ParentStyleUsing.UseFont = false;
            this.xrTableCell48.Size = new Size(73, 30);
            this.xrTableCell48.Text = "6";
            this.xrTableCell48.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell54.CanGrow = false;
            this.xrTableCell54.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrTableCell54.Location = new Point(724, 0);
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell54.ParentStyleUsing.UseBorders = false;
            this.xrTableCell54.ParentStyleUsing.UseFont = false;
            this.xrTableCell54.Size = new Size(75, 30);
            this.xrTableCell54.Text = "7";
            this.xrTableCell54.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell55
            // 
            this.xrTableCell55.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell55.CanGrow = false;
            this.xrTableCell55.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrTableCell55.Location = new Point(799, 0);
            this.xrTableCell55.Name = "xrTableCell55";
            this.xrTableCell55.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell55.ParentStyleUsing.UseBorders = false;
            this.xrTableCell55.ParentStyleUsing.UseFont = false;
            this.xrTableCell55.Size = new Size(75, 30);
            this.xrTableCell55.Text = "8";
            this.xrTableCell55.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell7.CanGrow = false;
            this.xrTableCell7.Location = new Point(874, 0);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell7.ParentStyleUsing.UseBorders = false;
            this.xrTableCell7.Size = new Size(68, 30);
            this.xrTableCell7.Text = "9";
            this.xrTableCell7.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell56
            // 
            this.xrTableCell56.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell56.CanGrow = false;
            this.xrTableCell56.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrTableCell56.Location = new Point(942, 0);
            this.xrTableCell56.Name = "xrTableCell56";
            this.xrTableCell56.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell56.ParentStyleUsing.UseBorders = false;
            this.xrTableCell56.ParentStyleUsing.UseFont = false;
            this.xrTableCell56.Size = new Size(100, 30);
            this.xrTableCell56.Text = "10";
            this.xrTableCell56.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel1
            // 
            this.xrLabel1.BorderWidth = 0;
            this.xrLabel1.Font = new Font("宋体", 15F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.xrLabel1.Location = new Point(158, 8);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.ParentStyleUsing.UseBorderWidth = false;
            this.xrLabel1.ParentStyleUsing.UseFont = false;
            this.xrLabel1.Size = new Size(408, 25);
            this.xrLabel1.Text = "代扣代收税款报告表";
            this.xrLabel1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel9
            // 
            this.xrLabel9.BorderWidth = 0;
            this.xrLabel9.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrLabel9.Location = new Point(558, 67);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.ParentStyleUsing.UseBackColor = false;
            this.xrLabel9.ParentStyleUsing.UseBorderWidth = false;
            this.xrLabel9.ParentStyleUsing.UseFont = false;
            this.xrLabel9.Size = new Size(183, 25);
            this.xrLabel9.Text = "金额单位：元（列至角分）";
            this.xrLabel9.TextAlignment = TextAlignment.BottomCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] {
                this.xrLabel2,
                this.lblDay,
                this.xrLabel4,
                this.lblYear,
                this.xrLabel6,
                this.lblMonth,
                this.xrLabel8,
                this.xrLabel9,
                this.xrLabel1});
            this.ReportHeader.Height = 92;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel2
            // 
            this.xrLabel2.BorderWidth = 0;
            this.xrLabel2.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrLabel2.Location = new Point(425, 67);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.ParentStyleUsing.UseBackColor = false;
            this.xrLabel2.ParentStyleUsing.UseBorderWidth = false;
            this.xrLabel2.ParentStyleUsing.UseFont = false;
            this.xrLabel2.Size = new Size(34, 25);
            this.xrLabel2.Text = "日";
            this.xrLabel2.TextAlignment = TextAlignment.BottomCenter;
            // 
            // lblDay
            // 
            this.lblDay.BorderWidth = 0;
            this.lblDay.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lblDay.Location = new Point(392, 67);
            this.lblDay.Name = "lblDay";
            this.lblDay.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDay.ParentStyleUsing.UseBackColor = false;
            this.lblDay.ParentStyleUsing.UseBorderWidth = false;
            this.lblDay.ParentStyleUsing.UseFont = false;
            this.lblDay.Size = new Size(33, 25);
            this.lblDay.TextAlignment = TextAlignment.BottomCenter;
            // 
            // xrLabel4
            // 
            this.xrLabel4.BorderWidth = 0;
            this.xrLabel4.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrLabel4.Location = new Point(133, 67);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.ParentStyleUsing.UseBorderWidth = false;
            this.xrLabel4.ParentStyleUsing.UseFont = false;
            this.xrLabel4.Size = new Size(92, 25);
            this.xrLabel4.Text = "填表日期：";
            this.xrLabel4.TextAlignment = TextAlignment.BottomCenter;
            // 
            // lblYear
            // 
            this.lblYear.BorderWidth = 0;
            this.lblYear.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lblYear.Location = new Point(225, 67);
            this.lblYear.Name = "lblYear";
            this.lblYear.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYear.ParentStyleUsing.UseBorderWidth = false;
            this.lblYear.ParentStyleUsing.UseFont = false;
            this.lblYear.Size = new Size(41, 25);
            this.lblYear.TextAlignment = TextAlignment.BottomCenter;
            // 
            // xrLabel6
            // 
            this.xrLabel6.BorderWidth = 0;
            this.xrLabel6.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrLabel6.Location = new Point(267, 67);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.ParentStyleUsing.UseBorderWidth = false;
            this.xrLabel6.ParentStyleUsing.UseFont = false;
            this.xrLabel6.Size = new Size(41, 25);
            this.xrLabel6.Text = "年";
            this.xrLabel6.TextAlignment = TextAlignment.BottomCenter;
            // 
            // lblMonth
            // 
            this.lblMonth.BorderWidth = 0;
            this.lblMonth.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lblMonth.Location = new Point(308, 67);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMonth.ParentStyleUsing.UseBorderWidth = false;
            this.lblMonth.ParentStyleUsing.UseFont = false;
            this.lblMonth.Size = new Size(41, 25);
            this.lblMonth.TextAlignment = TextAlignment.BottomCenter;
            // 
            // xrLabel8
            // 
            this.xrLabel8.BorderWidth = 0;
            this.xrLabel8.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrLabel8.Location = new Point(350, 67);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.ParentStyleUsing.UseBackColor = false;
            this.xrLabel8.ParentStyleUsing.UseBorderWidth = false;
            this.xrLabel8.ParentStyleUsing.UseFont = false;
            this.xrLabel8.Size = new Size(41, 25);
            this.xrLabel8.Text = "月";
            this.xrLabel8.TextAlignment = TextAlignment.BottomCenter;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] {
                this.xrTable3,
                this.xrTable4});
            this.ReportFooter.Height = 270;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = BorderSide.All;
            this.xrTable3.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTable3.Location = new Point(33, 27);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.ParentStyleUsing.UseBorders = false;
            this.xrTable3.ParentStyleUsing.UseFont = false;
            this.xrTable3.Rows.AddRange(new XRTableRow[] {
                this.xrTableRow41,
                this.xrTableRow42,
                this.xrTableRow43,
                this.xrTableRow45,
                this.xrTableRow21,
                this.xrTableRow44,
                this.xrTableRow46,
                this.xrTableRow7});
            this.xrTable3.Size = new Size(1042, 216);
            this.xrTable3.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow41
            // 
            this.xrTableRow41.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell73,
                this.xrTableCell74});
            this.xrTableRow41.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableRow41.Name = "xrTableRow41";
            this.xrTableRow41.ParentStyleUsing.UseFont = false;
            this.xrTableRow41.Size = new Size(1042, 27);
            // 
            // xrTableCell73
            // 
            this.xrTableCell73.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell73.CanGrow = false;
            this.xrTableCell73.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell73.Location = new Point(0, 0);
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell73.ParentStyleUsing.UseBorders = false;
            this.xrTableCell73.ParentStyleUsing.UseFont = false;
            this.xrTableCell73.Size = new Size(431, 27);
            this.xrTableCell73.Text = "如纳税人填报，由纳税人填写以下各栏";
            this.xrTableCell73.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell74
            // 
            this.xrTableCell74.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell74.CanGrow = false;
            this.xrTableCell74.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell74.Location = new Point(431, 0);
            this.xrTableCell74.Name = "xrTableCell74";
            this.xrTableCell74.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell74.ParentStyleUsing.UseBorders = false;
            this.xrTableCell74.ParentStyleUsing.UseFont = false;
            this.xrTableCell74.Size = new Size(611, 27);
            this.xrTableCell74.Text = "如委托税务代理机构填报，由税务代理机构填写以下各栏";
            this.xrTableCell74.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow42
            // 
            this.xrTableRow42.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell75,
                this.xrTableCell76,
                this.xrTableCell77,
                this.xrTableCell78,
                this.xrTableCell79});
            this.xrTableRow42.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableRow42.Name = "xrTableRow42";
            this.xrTableRow42.ParentStyleUsing.UseFont = false;
            this.xrTableRow42.Size = new Size(1042, 27);
            // 
            // xrTableCell75
            // 
            this.xrTableCell75.Borders = BorderSide.Left;
            this.xrTableCell75.CanGrow = false;
            this.xrTableCell75.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell75.Location = new Point(0, 0);
            this.xrTableCell75.Name = "xrTableCell75";
            this.xrTableCell75.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell75.ParentStyleUsing.UseBorders = false;
            this.xrTableCell75.ParentStyleUsing.UseFont = false;
            this.xrTableCell75.Size = new Size(215, 27);
            this.xrTableCell75.Text = "会计主管";
            this.xrTableCell75.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell76
            // 
            this.xrTableCell76.Borders = BorderSide.Left;
            this.xrTableCell76.CanGrow = false;
            this.xrTableCell76.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell76.Location = new Point(215, 0);
            this.xrTableCell76.Name = "xrTableCell76";
            this.xrTableCell76.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell76.ParentStyleUsing.UseBorders = false;
            this.xrTableCell76.ParentStyleUsing.UseFont = false;
            this.xrTableCell76.Size = new Size(216, 27);
            this.xrTableCell76.Text = "经办人";
            this.xrTableCell76.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell77
            // 
            this.xrTableCell77.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell77.CanGrow = false;
            this.xrTableCell77.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell77.Location = new Point(431, 0);
            this.xrTableCell77.Name = "xrTableCell77";
            this.xrTableCell77.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell77.ParentStyleUsing.UseBorders = false;
            this.xrTableCell77.ParentStyleUsing.UseFont = false;
            this.xrTableCell77.Size = new Size(154, 27);
            this.xrTableCell77.Text = "税务代理机构名称";
            this.xrTableCell77.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell78
            // 
            this.xrTableCell78.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell78.CanGrow = false;
            this.xrTableCell78.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell78.Location = new Point(585, 0);
            this.xrTableCell78.Name = "xrTableCell78";
            this.xrTableCell78.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell78.ParentStyleUsing.UseBorders = false;
            this.xrTableCell78.ParentStyleUsing.UseFont = false;
            this.xrTableCell78.Size = new Size(252, 27);
            this.xrTableCell78.Text = " ";
            // 
            // xrTableCell79
            // 
            this.xrTableCell79.Borders = BorderSide.Left | BorderSide.Right;
            this.xrTableCell79.CanGrow = false;
            this.xrTableCell79.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell79.Location = new Point(837, 0);
            this.xrTableCell79.Name = "xrTableCell79";
            this.xrTableCell79.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell79.ParentStyleUsing.UseBorders = false;
            this.xrTableCell79.ParentStyleUsing.UseFont = false;
            this.xrTableCell79.Size = new Size(205, 27);
            this.xrTableCell79.Text = " ";
            // 
            // xrTableRow43
            // 
            this.xrTableRow43.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell80,
                this.xrTableCell81,
                this.xrTableCell82,
                this.xrTableCell83,
                this.xrTableCell84});
            this.xrTableRow43.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableRow43.Name = "xrTableRow43";
            this.xrTableRow43.ParentStyleUsing.UseFont = false;
            this.xrTableRow43.Size = new Size(1042, 27);
            // 
            // xrTableCell80
            // 
            this.xrTableCell80.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell80.CanGrow = false;
            this.xrTableCell80.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell80.Location = new Point(0, 0);
            this.xrTableCell80.Name = "xrTableCell80";
            this.xrTableCell80.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell80.ParentStyleUsing.UseBorders = false;
            this.xrTableCell80.ParentStyleUsing.UseFont = false;
            this.xrTableCell80.Size = new Size(215, 27);
            this.xrTableCell80.Text = "（签章）";
            this.xrTableCell80.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell81
            // 
            this.xrTableCell81.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell81.CanGrow = false;
            this.xrTableCell81.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell81.Location = new Point(215, 0);
            this.xrTableCell81.Name = "xrTableCell81";
            this.xrTableCell81.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell81.ParentStyleUsing.UseBorders = false;
            this.xrTableCell81.ParentStyleUsing.UseFont = false;
            this.xrTableCell81.Size = new Size(216, 27);
            this.xrTableCell81.Text = "（签章）";
            this.xrTableCell81.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell82
            // 
            this.xrTableCell82.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell82.CanGrow = false;
            this.xrTableCell82.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell82.Location = new Point(431, 0);
            this.xrTableCell82.Name = "xrTableCell82";
            this.xrTableCell82.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell82.ParentStyleUsing.UseBorders = false;
            this.xrTableCell82.ParentStyleUsing.UseFont = false;
            this.xrTableCell82.Size = new Size(154, 27);
            this.xrTableCell82.Text = "税务代理机构地址";
            this.xrTableCell82.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell83
            // 
            this.xrTableCell83.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell83.CanGrow = false;
            this.xrTableCell83.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell83.Location = new Point(585, 0);
            this.xrTableCell83.Name = "xrTableCell83";
            this.xrTableCell83.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell83.ParentStyleUsing.UseBorders = false;
            this.xrTableCell83.ParentStyleUsing.UseFont = false;
            this.xrTableCell83.Size = new Size(252, 27);
            this.xrTableCell83.Text = " ";
            // 
            // xrTableCell84
            // 
            this.xrTableCell84.Borders = BorderSide.Left | BorderSide.Right;
            this.xrTableCell84.CanGrow = false;
            this.xrTableCell84.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell84.Location = new Point(840, 0);
            this.xrTableCell84.Name = "xrTableCell84";
            this.xrTableCell84.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell84.ParentStyleUsing.UseBorders = false;
            this.xrTableCell84.ParentStyleUsing.UseFont = false;
            this.xrTableCell84.Size = new Size(202, 27);
            this.xrTableCell84.Text = "税务代理机构       ";
            this.xrTableCell84.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow45
            // 
            this.xrTableRow45.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell85,
                this.xrTableCell86,
                this.xrTableCell87,
                this.xrTableCell88,
                this.xrTableCell89,
                this.xrTableCell90,
                this.xrTableCell91});
            this.xrTableRow45.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableRow45.Name = "xrTableRow45";
            this.xrTableRow45.ParentStyleUsing.UseFont = false;
            this.xrTableRow45.Size = new Size(1042, 27);
            // 
            // xrTableCell85
            // 
            this.xrTableCell85.Borders = BorderSide.Left;
            this.xrTableCell85.CanGrow = false;
            this.xrTableCell85.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell85.Location = new Point(0, 0);
            this.xrTableCell85.Name = "xrTableCell85";
            this.xrTableCell85.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell85.ParentStyleUsing.UseBorders = false;
            this.xrTableCell85.ParentStyleUsing.UseFont = false;
            this.xrTableCell85.Size = new Size(43, 27);
            this.xrTableCell85.Text = "申";
            this.xrTableCell85.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell86
            // 
            this.xrTableCell86.Borders = BorderSide.Left;
            this.xrTableCell86.CanGrow = false;
            this.xrTableCell86.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell86.Location = new Point(43, 0);
            this.xrTableCell86.Name = "xrTableCell86";
            this.xrTableCell86.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell86.ParentStyleUsing.UseBorders = false;
            this.xrTableCell86.ParentStyleUsing.UseFont = false;
            this.xrTableCell86.Size = new Size(388, 27);
            this.xrTableCell86.Text = "    此纳税申报表是根据国家税收法律的";
            this.xrTableCell86.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell87
            // 
            this.xrTableCell87.Borders = BorderSide.Left;
            this.xrTableCell87.CanGrow = false;
            this.xrTableCell87.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell87.Location = new Point(431, 0);
            this.xrTableCell87.Name = "xrTableCell87";
            this.xrTableCell87.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell87.ParentStyleUsing.UseBorders = false;
            this.xrTableCell87.ParentStyleUsing.UseFont = false;
            this.xrTableCell87.Size = new Size(96, 27);
            this.xrTableCell87.Text = "代理人";
            this.xrTableCell87.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell88
            // 
            this.xrTableCell88.Borders = BorderSide.Left;
            this.xrTableCell88.CanGrow = false;
            this.xrTableCell88.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell88.Location = new Point(527, 0);
            this.xrTableCell88.Name = "xrTableCell88";
            this.xrTableCell88.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell88.ParentStyleUsing.UseBorders = false;
            this.xrTableCell88.ParentStyleUsing.UseFont = false;
            this.xrTableCell88.Size = new Size(108, 27);
            this.xrTableCell88.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell89
            // 
            this.xrTableCell89.Borders = BorderSide.Left;
            this.xrTableCell89.CanGrow = false;
            this.xrTableCell89.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell89.Location = new Point(635, 0);
            this.xrTableCell89.Name = "xrTableCell89";
            this.xrTableCell89.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell89.ParentStyleUsing.UseBorders = false;
            this.xrTableCell89.ParentStyleUsing.UseFont = false;
            this.xrTableCell89.Size = new Size(80, 27);
            this.xrTableCell89.Text = "联系";
            this.xrTableCell89.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell90
            // 
            this.xrTableCell90.Borders = BorderSide.Left;
            this.xrTableCell90.CanGrow = false;
            this.xrTableCell90.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell90.Location = new Point(715, 0);
            this.xrTableCell90.Name = "xrTableCell90";
            this.xrTableCell90.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell90.ParentStyleUsing.UseBorders = false;
            this.xrTableCell90.ParentStyleUsing.UseFont = false;
            this.xrTableCell90.Size = new Size(122, 27);
            this.xrTableCell90.Text = " ";
            this.xrTableCell90.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell91
            // 
            this.xrTableCell91.Borders = BorderSide.Left | BorderSide.Right;
            this.xrTableCell91.CanGrow = false;
            this.xrTableCell91.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell91.Location = new Point(837, 0);
            this.xrTableCell91.Name = "xrTableCell91";
            this.xrTableCell91.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell91.ParentStyleUsing.UseBorders = false;
            this.xrTableCell91.ParentStyleUsing.UseFont = false;
            this.xrTableCell91.Size = new Size(205, 27);
            this.xrTableCell91.Text = "  （公章）";
            this.xrTableCell91.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell401,
                this.xrTableCell429,
                this.xrTableCell430,
                this.xrTableCell431,
                this.xrTableCell432,
                this.xrTableCell433,
                this.xrTableCell434});
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Size = new Size(1042, 27);
            // 
            // xrTableCell401
            // 
            this.xrTableCell401.Borders = BorderSide.Left;
            this.xrTableCell401.CanGrow = false;
            this.xrTableCell401.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell401.Location = new Point(0, 0);
            this.xrTableCell401.Name = "xrTableCell401";
            this.xrTableCell401.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell401.ParentStyleUsing.UseBorders = false;
            this.xrTableCell401.ParentStyleUsing.UseFont = false;
            this.xrTableCell401.Size = new Size(43, 27);
            this.xrTableCell401.Text = "报";
            this.xrTableCell401.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell429
            // 
            this.xrTableCell429.Borders = BorderSide.Left;
            this.xrTableCell429.CanGrow = false;
            this.xrTableCell429.Location = new Point(43, 0);
            this.xrTableCell429.Name = "xrTableCell429";
            this.xrTableCell429.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell429.ParentStyleUsing.UseBorders = false;
            this.xrTableCell429.Size = new Size(388, 27);
            this.xrTableCell429.Text = " 规定填报的，我确信它是真实的、可靠";
            this.xrTableCell429.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell430
            // 
            this.xrTableCell430.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell430.CanGrow = false;
            this.xrTableCell430.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell430.Location = new Point(431, 0);
            this.xrTableCell430.Name = "xrTableCell430";
            this.xrTableCell430.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell430.ParentStyleUsing.UseBorders = false;
            this.xrTableCell430.ParentStyleUsing.UseFont = false;
            this.xrTableCell430.Size = new Size(96, 27);
            this.xrTableCell430.Text = "(签章)";
            this.xrTableCell430.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell431
            // 
            this.xrTableCell431.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell431.CanGrow = false;
            this.xrTableCell431.Location = new Point(527, 0);
            this.xrTableCell431.Name = "xrTableCell431";
            this.xrTableCell431.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell431.ParentStyleUsing.UseBorders = false;
            this.xrTableCell431.Size = new Size(108, 27);
            this.xrTableCell431.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell432
            // 
            this.xrTableCell432.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell432.CanGrow = false;
            this.xrTableCell432.Location = new Point(635, 0);
            this.xrTableCell432.Name = "xrTableCell432";
            this.xrTableCell432.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell432.ParentStyleUsing.UseBorders = false;
            this.xrTableCell432.Size = new Size(80, 27);
            this.xrTableCell432.Text = "电话";
            this.xrTableCell432.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell433
            // 
            this.xrTableCell433.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell433.CanGrow = false;
            this.xrTableCell433.Location = new Point(715, 0);
            this.xrTableCell433.Name = "xrTableCell433";
            this.xrTableCell433.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell433.ParentStyleUsing.UseBorders = false;
            this.xrTableCell433.Size = new Size(122, 27);
            this.xrTableCell433.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell434
            // 
            this.xrTableCell434.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell434.CanGrow = false;
            this.xrTableCell434.Location = new Point(837, 0);
            this.xrTableCell434.Name = "xrTableCell434";
            this.xrTableCell434.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell434.ParentStyleUsing.UseBorders = false;
            this.xrTableCell434.Size = new Size(205, 27);
            // 
            // xrTableRow44
            // 
            this.xrTableRow44.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell92,
                this.xrTableCell93,
                this.xrTableCell94});
            this.xrTableRow44.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableRow44.Name = "xrTableRow44";
            this.xrTableRow44.ParentStyleUsing.UseFont = false;
            this.xrTableRow44.Size = new Size(1042, 27);
            // 
            // xrTableCell92
            // 
            this.xrTableCell92.Borders = BorderSide.Left;
            this.xrTableCell92.CanGrow = false;
            this.xrTableCell92.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell92.Location = new Point(0, 0);
            this.xrTableCell92.Name = "xrTableCell92";
            this.xrTableCell92.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell92.ParentStyleUsing.UseBorders = false;
            this.xrTableCell92.ParentStyleUsing.UseFont = false;
            this.xrTableCell92.Size = new Size(43, 27);
            this.xrTableCell92.Text = "声";
            this.xrTableCell92.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell93
            // 
            this.xrTableCell93.Borders = BorderSide.Left;
            this.xrTableCell93.CanGrow = false;
            this.xrTableCell93.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell93.Location = new Point(43, 0);
            this.xrTableCell93.Name = "xrTableCell93";
            this.xrTableCell93.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell93.ParentStyleUsing.UseBorders = false;
            this.xrTableCell93.ParentStyleUsing.UseFont = false;
            this.xrTableCell93.Size = new Size(388, 27);
            this.xrTableCell93.Text = " 的、完整的。 申明人：";
            this.xrTableCell93.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell94
            // 
            this.xrTableCell94.CanGrow = false;
            this.xrTableCell94.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell94.Location = new Point(431, 0);
            this.xrTableCell94.Name = "xrTableCell94";
            this.xrTableCell94.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell94.ParentStyleUsing.UseFont = false;
            this.xrTableCell94.Size = new Size(611, 27);
            this.xrTableCell94.Text = "以下由税务机关填写";
            this.xrTableCell94.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow46
            // 
            this.xrTableRow46.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell95,
                this.xrTableCell423,
                this.xrTableCell424,
                this.xrTableCell425,
                this.xrTableCell426,
                this.xrTableCell427});
            this.xrTableRow46.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableRow46.Name = "xrTableRow46";
            this.xrTableRow46.ParentStyleUsing.UseFont = false;
            this.xrTableRow46.Size = new Size(1042, 27);
            // 
            // xrTableCell95
            // 
            this.xrTableCell95.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell95.CanGrow = false;
            this.xrTableCell95.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell95.Location = new Point(0, 0);
            this.xrTableCell95.Name = "xrTableCell95";
            this.xrTableCell95.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell95.ParentStyleUsing.UseBorders = false;
            this.xrTableCell95.ParentStyleUsing.UseFont = false;
            this.xrTableCell95.Size = new Size(43, 27);
            this.xrTableCell95.Text = "明";
            this.xrTableCell95.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell423
            // 
            this.xrTableCell423.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell423.CanGrow = false;
            this.xrTableCell423.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell423.Location = new Point(43, 0);
            this.xrTableCell423.Name = "xrTableCell423";
            this.xrTableCell423.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell423.ParentStyleUsing.UseBorders = false;
            this.xrTableCell423.ParentStyleUsing.UseFont = false;
            this.xrTableCell423.Size = new Size(388, 27);
            this.xrTableCell423.Text = "（法定代表人签字或盖章）  （公章）";
            this.xrTableCell423.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell424
            // 
            this.xrTableCell424.CanGrow = false;
            this.xrTableCell424.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell424.Location = new Point(431, 0);
            this.xrTableCell424.Name = "xrTableCell424";
            this.xrTableCell424.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell424.ParentStyleUsing.UseFont = false;
            this.xrTableCell424.Size = new Size(122, 27);
            this.xrTableCell424.Text = "收到申报表日期";
            this.xrTableCell424.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell425
            // 
            this.xrTableCell425.CanGrow = false;
            this.xrTableCell425.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell425.Location = new Point(553, 0);
            this.xrTableCell425.Name = "xrTableCell425";
            this.xrTableCell425.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell425.ParentStyleUsing.UseFont = false;
            this.xrTableCell425.Size = new Size(162, 27);
            this.xrTableCell425.Text = " ";
            // 
            // xrTableCell426
            // 
            this.xrTableCell426.CanGrow = false;
            this.xrTableCell426.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell426.Location = new Point(715, 0);
            this.xrTableCell426.Name = "xrTableCell426";
            this.xrTableCell426.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell426.ParentStyleUsing.UseFont = false;
            this.xrTableCell426.Size = new Size(122, 27);
            this.xrTableCell426.Text = "接收人";
            this.xrTableCell426.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell427
            // 
            this.xrTableCell427.CanGrow = false;
            this.xrTableCell427.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell427.Location = new Point(837, 0);
            this.xrTableCell427.Name = "xrTableCell427";
            this.xrTableCell427.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell427.ParentStyleUsing.UseFont = false;
            this.xrTableCell427.Size = new Size(205, 27);
            this.xrTableCell427.Text = " ";
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new XRTableCell[] { this.xrTableCell428 });
            this.xrTableRow7.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.ParentStyleUsing.UseFont = false;
            this.xrTableRow7.Size = new Size(1042, 27);
            // 
            // xrTableCell428
            // 
            this.xrTableCell428.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell428.Location = new Point(0, 0);
            this.xrTableCell428.Name = "xrTableCell428";
            this.xrTableCell428.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell428.ParentStyleUsing.UseBorders = false;
            this.xrTableCell428.ParentStyleUsing.UseFont = false;
            this.xrTableCell428.Size = new Size(1042, 27);
            this.xrTableCell428.Text = " 示例省税务机关监制";
            this.xrTableCell428.TextAlignment = TextAlignment.BottomRight;
            // 
            // xrTable4
            // 
            this.xrTable4.Borders = BorderSide.All;
            this.xrTable4.Location = new Point(33, 0);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.ParentStyleUsing.UseBorders = false;
            this.xrTable4.Rows.AddRange(new XRTableRow[] { this.xrTableRow6 });
            this.xrTable4.Size = new Size(1042, 27);
            this.xrTable4.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell8,
                this.F12001006,
                this.F12001014,
                this.xlF12001007,
                this.F12001008,
                this.sumKSSL,
                this.sumXSJE,
                this.F12001011,
                this.sumSE,
                this.F12001012});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Size = new Size(1042, 27);
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell8.CanGrow = false;
            this.xrTableCell8.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrTableCell8.Location = new Point(0, 0);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell8.ParentStyleUsing.UseBorders = false;
            this.xrTableCell8.ParentStyleUsing.UseFont = false;
            this.xrTableCell8.Size = new Size(50, 27);
            this.xrTableCell8.Text = "合 计";
            this.xrTableCell8.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // F12001006
            // 
            this.F12001006.Borders = BorderSide.Left | BorderSide.Bottom;
            this.F12001006.CanGrow = false;
            this.F12001006.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.F12001006.Location = new Point(50, 0);
            this.F12001006.Name = "F12001006";
            this.F12001006.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.F12001006.ParentStyleUsing.UseBorders = false;
            this.F12001006.ParentStyleUsing.UseFont = false;
            this.F12001006.Size = new Size(119, 27);
            this.F12001006.Text = "——";
            this.F12001006.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // F12001014
            // 
            this.F12001014.Borders = BorderSide.Left | BorderSide.Bottom;
            this.F12001014.CanGrow = false;
            this.F12001014.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.F12001014.Location = new Point(169, 0);
            this.F12001014.Name = "F12001014";
            this.F12001014.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.F12001014.ParentStyleUsing.UseBorders = false;
            this.F12001014.ParentStyleUsing.UseFont = false;
            this.F12001014.Size = new Size(156, 27);
            this.F12001014.Text = "——";
            this.F12001014.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xlF12001007
            // 
            this.xlF12001007.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xlF12001007.CanGrow = false;
            this.xlF12001007.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xlF12001007.Location = new Point(325, 0);
            this.xlF12001007.Name = "xlF12001007";
            this.xlF12001007.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xlF12001007.ParentStyleUsing.UseBorders = false;
            this.xlF12001007.ParentStyleUsing.UseFont = false;
            this.xlF12001007.Size = new Size(144, 27);
            this.xlF12001007.Text = "——";
            this.xlF12001007.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // F12001008
            // 
            this.F12001008.Borders = BorderSide.Left | BorderSide.Bottom;
            this.F12001008.CanGrow = false;
            this.F12001008.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.F12001008.Location = new Point(469, 0);
            this.F12001008.Name = "F12001008";
            this.F12001008.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.F12001008.ParentStyleUsing.UseBorders = false;
            this.F12001008.ParentStyleUsing.UseFont = false;
            this.F12001008.Size = new Size(182, 27);
            this.F12001008.Text = "——";
            this.F12001008.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // sumKSSL
            // 
            this.sumKSSL.Borders = BorderSide.Left | BorderSide.Bottom;
            this.sumKSSL.CanGrow = false;
            this.sumKSSL.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.sumKSSL.Location = new Point(651, 0);
            this.sumKSSL.Name = "sumKSSL";
            this.sumKSSL.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.sumKSSL.ParentStyleUsing.UseBorders = false;
            this.sumKSSL.ParentStyleUsing.UseFont = false;
            this.sumKSSL.Size = new Size(73, 27);
            this.sumKSSL.TextAlignment = TextAlignment.MiddleRight;
            // 
            // sumXSJE
            // 
            this.sumXSJE.Borders = BorderSide.Left | BorderSide.Bottom;
            this.sumXSJE.CanGrow = false;
            this.sumXSJE.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.sumXSJE.Location = new Point(724, 0);
            this.sumXSJE.Name = "sumXSJE";
            this.sumXSJE.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.sumXSJE.ParentStyleUsing.UseBorders = false;
            this.sumXSJE.ParentStyleUsing.UseFont = false;
            this.sumXSJE.Size = new Size(75, 27);
            this.sumXSJE.TextAlignment = TextAlignment.MiddleRight;
            // 
            // F12001011
            // 
            this.F12001011.Borders = BorderSide.Left | BorderSide.Bottom;
            this.F12001011.CanGrow = false;
            this.F12001011.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.F12001011.Location = new Point(799, 0);
            this.F12001011.Name = "F12001011";
            this.F12001011.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.F12001011.ParentStyleUsing.UseBorders = false;
            this.F12001011.ParentStyleUsing.UseFont = false;
            this.F12001011.Size = new Size(75, 27);
            this.F12001011.Text = "——";
            this.F12001011.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // sumSE
            // 
            this.sumSE.Borders = BorderSide.Left | BorderSide.Bottom;
            this.sumSE.CanGrow = false;
            this.sumSE.Location = new Point(874, 0);
            this.sumSE.Name = "sumSE";
            this.sumSE.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.sumSE.ParentStyleUsing.UseBorders = false;
            this.sumSE.Size = new Size(68, 27);
            this.sumSE.TextAlignment = TextAlignment.MiddleRight;
            // 
            // F12001012
            // 
            this.F12001012.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.F12001012.CanGrow = false;
            this.F12001012.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.F12001012.Location = new Point(942, 0);
            this.F12001012.Name = "F12001012";
            this.F12001012.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.F12001012.ParentStyleUsing.UseBorders = false;
            this.F12001012.ParentStyleUsing.UseFont = false;
            this.F12001012.Size = new Size(100, 27);
            this.F12001012.Text = "——";
            this.F12001012.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // DKDSSKReport
            // 
            this.Bands.AddRange(new Band[] {
                this.Detail,
                this.PageHeader,
                this.ReportHeader,
                this.ReportFooter});
            this.Borders = BorderSide.Right | BorderSide.Bottom;
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(25, 25, 100, 100);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.TextAlignment = TextAlignment.TopCenter;
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        #region 组织报表模板
        /// <summary mtype="method">
        /// 代扣代收税款报告表
        /// </summary>
        public DKDSSKReport(String year , String month , int sblsh)
        {
            // Must run first, because every label assigned below is created here; setting Text
            // before this call would throw NullReferenceException.
            InitializeComponent();

            // The period is passed through as year and month strings, and sblsh is converted to
            // text. The code below reads Rows[0], so the table must contain at least one row; with
            // zero rows the indexer throws.
            DataTable dataTable = PeldaLin.GARVODOR.PTFrameWork.FDeclaration.GetDKDSPrintData(year, month, sblsh.ToString());

            // LRRQ is parsed with DateTime.Parse in the current culture, and a value that cannot
            // be parsed throws FormatException. The parts are not zero-padded, so month 5 prints
            // as "5".
            lblYear.Text = DateTime.Parse(dataTable.Rows[0]["LRRQ"].ToString()).Year.ToString();
            lblMonth.Text = DateTime.Parse(dataTable.Rows[0]["LRRQ"].ToString()).Month.ToString();
            lblDay.Text = DateTime.Parse(dataTable.Rows[0]["LRRQ"].ToString()).Day.ToString();
            /********** 设置扣缴义务人名称、纳税人识别号、税款时间**********/
            lblKJRMC.Text = PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentKJYWRMC;
            // The agent name and identifier come from the global session, not from the fetched
            // rows.
            lblKJRSBH.Text = PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRSBH;
            // The period is joined from the start and end columns of the first row.
            lblPeriod.Text = MulTax.ConnectTwoDate(dataTable.Rows[0]["sssq_q"].ToString() , dataTable.Rows[0]["sssq_z"].ToString());
            // Receives the whole band collection and the same table before the data binding below
            // is set.
            MulTax.SetPrintDate(Bands, dataTable);

            // DataMember is set to the table's own name so the detail band iterates this table's
            // rows.
            this.DataSource = dataTable;
            this.DataMember = dataTable.TableName;
        }

        #endregion
    }
}
