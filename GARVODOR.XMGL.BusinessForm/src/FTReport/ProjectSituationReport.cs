/*
 * Builds a printable A4 construction-project registration form from a JZYDJB record with
 * DevExpress XtraReports. The record-taking constructor lays out the bands, points the subreport
 * at a new ContractPaymentReport, keeps the record in jzyd, hands every band's controls to the
 * inherited SetPrint, and then SetInit fills the dates, yes/no cells, amounts and check boxes. The
 * record is used twice: once to fill the controls at construction, and again when the report's
 * BeforePrint event passes it to the subreport. The header band holds the form grid, the Detail
 * band a three-cell row, the group footer a total row above the subreport, and the report footer
 * the tax-office section.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using PeldaLin.GARVODOR.GlobalInfo;
using GARVODOR.XMGL.Models;
using DevExpress.XtraReports.UI;
namespace GARVODOR.XMGL.FTReport
{
    /// <summary>
    /// 建筑业工程项目情况登记表
    /// </summary>
    public class ProjectSituationReport : BaseTaxReport
    {
        /// <summary>
        /// Stays null unless the JZYDJB constructor ran; it links that constructor to the
        /// BeforePrint handler.
        /// </summary>
        private JZYDJB jzyd;
        private IContainer components;
        private ReportHeaderBand ReportHeader;
        public XRLabel xrLabel1;
        private XRLabel lblTBDW;
        private XRLabel xrLabel2;
        private XRLabel lblYEAR;
        private XRLabel xrLabel4;
        private XRLabel xrlblDAY;
        private XRLabel xrLabel6;
        private XRLabel xrlblMONTH;
        private XRLabel xrLabel5;
        private XRLabel xrLabel9;
        private XRLabel xrLabel7;
        private XRLabel xrLabel10;
        private XRLabel xrLabel11;
        private XRLabel txtXMMC;
        private XRLabel txtXMBH;
        private XRLabel xrLabel12;
        private XRLabel txtXMDZ;
        private XRLabel xrLabel13;
        private XRLabel lblKGSJ;
        private XRLabel xrLabel8;
        private XRLabel txtZJZY;
        private XRLabel xrLabel14;
        private XRLabel lblYJJGSJ;
        private XRLabel txtXMYS;
        private XRLabel xrLabel15;
        private XRLabel xrLabel16;
        private XRLabel txtKJFP;
        private XRLabel xrLabel17;
        private XRLabel txtJZMJ;
        private XRCheckBox cheBGBL;
        private XRLabel xrLabel18;
        private XRLabel txtJFGLJK;
        private XRLabel xrLabel19;
        private XRCheckBox cheBGBBL;
        private XRLabel xrLabel21;
        private XRLabel txtJZDWMC;
        private XRLabel xrLabel20;
        private XRLabel txtJZDWNSRSBH;
        private XRLabel xrLabel25;
        private XRLabel xrLabel24;
        private XRLabel lblSGDWMC;
        private XRLabel xrLabel22;
        private XRLabel lblSGSZDNSRSB;
        private XRLabel lblJGSZDNSRSB;
        private XRLabel xrLabel26;
        private XRLabel txtWCJYGLZBM;
        private XRLabel xrLabel23;
        private XRLabel xrLabel28;
        private XRLabel txtWGZFFDW;
        private XRLabel xrLabel27;
        private XRLabel txtWCJYGLZFFDW;
        private XRLabel txtSGXKZBH;
        private XRLabel xrLabel29;
        private XRLabel txtSGXKZFZJG;
        private XRLabel txtSJCBSMC;
        private XRLabel xrLabel31;
        private XRLabel xrLabel30;
        private XRLabel txtSJCBSNSRSBH;
        private XRLabel xrLabel32;
        private XRLabel xrLabel33;
        private XRLabel xrLabel36;
        private XRLabel xrLabel35;
        private XRLabel xrLabel34;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;
        private XRLabel xrLabel53;
        private XRLabel xrLabel50;
        private XRLabel lblXMGLQSSJ;
        private XRLabel xrLabel47;
        private XRLabel lblSSGLY;
        private XRLabel xrLabel45;
        private XRLabel lblXMSZDSWJGBM;
        private XRLabel xrLabel46;
        private XRLabel lblXMSZDSWJGMC;
        private XRLabel xrLabel44;
        private XRLabel xrLabel43;
        private GroupFooterBand GroupFooter1;
        private Subreport subreport1;
        public XRLabel xrLabel37;
        private XRLabel xrLabel3;
        private XRCheckBox xrCheckBox2;
        private XRLabel xrLabel57;
        private XRCheckBox xrCheckBox1;
        private XRLabel xrLabel58;
        private XRCheckBox xrCheckBox3;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        /// <summary>
        /// These three cells sit at x 0, 189 and 491 with widths 189, 302 and 271, the same as the
        /// header labels xrLabel34 to xrLabel36, so each detail row lines up under its column
        /// heading.
        /// </summary>
        private XRTableCell GCFBs0lstFBRMC;
        private XRTableCell GCFBs0lstFBRSWDJZH;
        private XRTableCell GCFBs0lstFBGCJK;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        /// <summary>
        /// Sits at x 491 with width 271, the same as the price column above it, so the total lines
        /// up under the amounts.
        /// </summary>
        private XRTableCell GCFBs0sumFBGCJK;
        private XRLabel xrLabel40;
        private XRLabel lblZGKSYJ;

        /// <summary>
        /// Builds only the layout: no record, no subreport source, so every data field prints
        /// blank.
        /// </summary>
        public ProjectSituationReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds the report to the container before building the layout, so the container can
        /// dispose it later.
        /// </summary>
        public ProjectSituationReport(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        public ProjectSituationReport(JZYDJB jzydjb)
            : this()
        {
            // Only this constructor sets the subreport source and jzyd. The BeforePrint handler
            // casts ReportSource to ContractPaymentReport and passes it jzyd, so a report built
            // another way has no payment data to give the subreport.
            subreport1.ReportSource = new ContractPaymentReport();
            // Kept so the record can be handed to the subreport at print time, not only at
            // construction.
            jzyd = jzydjb;
            // SetPrint runs over every band before SetInit, so for any control both of them fill,
            // SetInit's value is the one printed.
            for (int i = 0; i < Bands.Count; i++)
            {
                // Each band's control collection is passed with the same record, so SetPrint sees
                // the header, detail, footer and group-footer controls in band order.
                SetPrint(Bands[i].Controls, jzydjb);
            }
            SetInit(jzydjb);
        }

        /// <summary>
        /// Fills only the fields that need converting or that come from SysInfo.
        /// </summary>
        private void SetInit(JZYDJB jzydjb)
        {
            // The filing unit and the construction unit both show the current user's unit from
            // SysInfo, not a field of the record.
            lblTBDW.Text = SysInfo.CurrentKJYWRMC;
            lblSGDWMC.Text = SysInfo.CurrentKJYWRMC;
            // The construction-site taxpayer id comes from the current session, while the
            // head-office id below comes from the record.
            lblSGSZDNSRSB.Text = SysInfo.CurrentNSRSBH;
            // With no TBRQ, the year, month and day stay blank. Values are unpadded: 5 March 2009
            // prints as 2009, 3 and 5.
            if (jzydjb.TBRQ.HasValue)
            {
                lblYEAR.Text = jzydjb.TBRQ.Value.Year + "";
                xrlblMONTH.Text = jzydjb.TBRQ.Value.Month + "";
                xrlblDAY.Text = jzydjb.TBRQ.Value.Day + "";
            }
            if (jzydjb.KGSJ.HasValue)
            {
                // "yyyy-M" keeps only year and month with no leading zero, e.g. "2009-3". A
                // missing date leaves the cell blank.
                lblKGSJ.Text =jzydjb.KGSJ.Value.ToString("yyyy-M");
            }
            if (jzydjb.YJJGSJ.HasValue)
            {
                lblYJJGSJ.Text = jzydjb.YJJGSJ.Value.ToString("yyyy-M");
            }
            // Copied as it is from the record, with no formatting.
            lblJGSZDNSRSB.Text = jzydjb.JGSZDNSRSBH;
            // Any other value, or null, leaves both contract-method boxes unticked.
            switch(jzydjb.CBFS)
            {
                // Matching is exact string equality, so a value with extra spaces or a different
                // wording ticks neither box.
                case "包工包料":
                    cheBGBL.Checked = true;
                    break;
                case "包工不包料":
                    cheBGBBL.Checked = true;
                    break;
            }
            // Only "Y" or "是" counts as yes. Null, "N" or any other text prints 否.
            if (jzydjb.ZJZY == "Y" || jzydjb.ZJZY == "是")
            {
                txtZJZY.Text = "是";
            }
            else
            {
                txtZJZY.Text = "否";
            }
            // Uses the same yes/no rule as ZJZY.
            if (jzydjb.KJFP == "Y" || jzydjb.KJFP == "是")
            {
                txtKJFP.Text = "是";
            }
            else
            {
                txtKJFP.Text = "否";
            }
            // Two decimals with thousands separators, e.g. 1234567.5 prints as "1,234,567.50".
            txtJFGLJK.Text = jzydjb.JFGLJK.ToString("#,##0.00");
            // Uses the same format as JFGLJK, so 0 prints as "0.00" and -1000 prints as
            // "-1,000.00".
            txtXMYS.Text = jzydjb.XMYS.ToString("#,##0.00");
            txtJZMJ.Text = jzydjb.JZMJ.ToString("#,##0.00");
            // A value matching none of the three roles leaves all three boxes unticked.
            switch (jzydjb.ZCBR)
            {
                // Each case ticks at most one box, and the boxes start unticked, so the form shows
                // one role or none.
                case "总承包人":
                    xrCheckBox1.Checked = true;
                    break;
                case "分包人":
                    xrCheckBox2.Checked = true;
                    break;
                case "独立承包":
                    xrCheckBox3.Checked = true;
                    break;
            }
        }
        private void subreport1_BeforePrint(object sender, PrintEventArgs e)
        {
        }

        /// <summary>
        /// Runs when printing starts, so the subreport gets the record before it renders.
        /// </summary>
        private void ProjectSituationReport_BeforePrint(object sender, PrintEventArgs e)
        {
            // The as cast gives null when ReportSource is null or is some other type, so the check
            // below skips the call instead of throwing.
            ContractPaymentReport xtr = subreport1.ReportSource as ContractPaymentReport;
            if (xtr != null)
            {
                xtr.PassParameters(jzyd);
            }
        }

        /// <summary>
        /// Disposes the components container if one exists, then lets the base report release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes use the report's units: on an A4 page 827 wide with margins of 30, the printable
        /// width is 767, and every full-width row here is 762 wide. The header band is 419 high and
        /// ends with the column headings at y 396. The group footer puts the total row at y 0 and
        /// the subreport at y 23. BeforePrint is wired here, and BeginInit and EndInit bracket the
        /// table and report setup.
        /// </summary>
        private void InitializeComponent()
        {
            ReportHeader = new ReportHeaderBand();
            xrLabel58 = new XRLabel();
            txtXMMC = new XRLabel();
            xrLabel11 = new XRLabel();
            txtXMBH = new XRLabel();
            xrLabel12 = new XRLabel();
            txtXMDZ = new XRLabel();
            xrLabel8 = new XRLabel();
            lblKGSJ = new XRLabel();
            xrLabel13 = new XRLabel();
            lblYJJGSJ = new XRLabel();
            xrLabel14 = new XRLabel();
            txtZJZY = new XRLabel();
            xrLabel15 = new XRLabel();
            txtXMYS = new XRLabel();
            xrLabel16 = new XRLabel();
            txtJZMJ = new XRLabel();
            xrLabel17 = new XRLabel();
            txtKJFP = new XRLabel();
            xrLabel18 = new XRLabel();
            cheBGBL = new XRCheckBox();
            cheBGBBL = new XRCheckBox();
            xrLabel19 = new XRLabel();
            txtJFGLJK = new XRLabel();
            xrLabel20 = new XRLabel();
            txtJZDWMC = new XRLabel();
            xrLabel21 = new XRLabel();
            txtJZDWNSRSBH = new XRLabel();
            xrLabel22 = new XRLabel();
            lblSGDWMC = new XRLabel();
            xrLabel24 = new XRLabel();
            xrLabel25 = new XRLabel();
            lblSGSZDNSRSB = new XRLabel();
            lblJGSZDNSRSB = new XRLabel();
            xrLabel23 = new XRLabel();
            txtWCJYGLZBM = new XRLabel();
            xrLabel26 = new XRLabel();
            txtWCJYGLZFFDW = new XRLabel();
            xrLabel27 = new XRLabel();
            txtWGZFFDW = new XRLabel();
            xrLabel28 = new XRLabel();
            txtSGXKZFZJG = new XRLabel();
            xrLabel29 = new XRLabel();
            txtSGXKZBH = new XRLabel();
            xrLabel30 = new XRLabel();
            xrLabel31 = new XRLabel();
            txtSJCBSMC = new XRLabel();
            xrLabel32 = new XRLabel();
            txtSJCBSNSRSBH = new XRLabel();
            xrLabel33 = new XRLabel();
            xrLabel34 = new XRLabel();
            xrLabel35 = new XRLabel();
            xrLabel36 = new XRLabel();
            xrCheckBox1 = new XRCheckBox();
            xrLabel57 = new XRLabel();
            xrCheckBox2 = new XRCheckBox();
            xrCheckBox3 = new XRCheckBox();
            xrLabel10 = new XRLabel();
            xrLabel7 = new XRLabel();
            xrLabel9 = new XRLabel();
            xrlblDAY = new XRLabel();
            xrLabel6 = new XRLabel();
            xrlblMONTH = new XRLabel();
            xrLabel5 = new XRLabel();
            lblYEAR = new XRLabel();
            xrLabel4 = new XRLabel();
            lblTBDW = new XRLabel();
            xrLabel2 = new XRLabel();
            xrLabel1 = new XRLabel();
            Detail = new DetailBand();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            GCFBs0lstFBRMC = new XRTableCell();
            GCFBs0lstFBRSWDJZH = new XRTableCell();
            GCFBs0lstFBGCJK = new XRTableCell();
            ReportFooter = new ReportFooterBand();
            xrLabel40 = new XRLabel();
            lblZGKSYJ = new XRLabel();
            xrLabel37 = new XRLabel();
            xrLabel3 = new XRLabel();
            xrLabel53 = new XRLabel();
            xrLabel50 = new XRLabel();
            lblXMGLQSSJ = new XRLabel();
            xrLabel47 = new XRLabel();
            lblSSGLY = new XRLabel();
            xrLabel45 = new XRLabel();
            lblXMSZDSWJGBM = new XRLabel();
            xrLabel46 = new XRLabel();
            lblXMSZDSWJGMC = new XRLabel();
            xrLabel44 = new XRLabel();
            xrLabel43 = new XRLabel();
            GroupFooter1 = new GroupFooterBand();
            xrTable2 = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            GCFBs0sumFBGCJK = new XRTableCell();
            subreport1 = new Subreport();
            ((ISupportInitialize)xrTable1).BeginInit();
            ((ISupportInitialize)xrTable2).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new XRControl[] {
                xrLabel58,
                txtXMMC,
                xrLabel11,
                txtXMBH,
                xrLabel12,
                txtXMDZ,
                xrLabel8,
                lblKGSJ,
                xrLabel13,
                lblYJJGSJ,
                xrLabel14,
                txtZJZY,
                xrLabel15,
                txtXMYS,
                xrLabel16,
                txtJZMJ,
                xrLabel17,
                txtKJFP,
                xrLabel18,
                cheBGBL,
                cheBGBBL,
                xrLabel19,
                txtJFGLJK,
                xrLabel20,
                txtJZDWMC,
                xrLabel21,
                txtJZDWNSRSBH,
                xrLabel22,
                lblSGDWMC,
                xrLabel24,
                xrLabel25,
                lblSGSZDNSRSB,
                lblJGSZDNSRSB,
                xrLabel23,
                txtWCJYGLZBM,
                xrLabel26,
                txtWCJYGLZFFDW,
                xrLabel27,
                txtWGZFFDW,
                xrLabel28,
                txtSGXKZFZJG,
                xrLabel29,
                txtSGXKZBH,
                xrLabel30,
                xrLabel31,
                txtSJCBSMC,
                xrLabel32,
                txtSJCBSNSRSBH,
                xrLabel33,
                xrLabel34,
                xrLabel35,
                xrLabel36,
                xrCheckBox1,
                xrLabel57,
                xrCheckBox2,
                xrCheckBox3,
                xrLabel10,
                xrLabel7,
                xrLabel9,
                xrlblDAY,
                xrLabel6,
                xrlblMONTH,
                xrLabel5,
                lblYEAR,
                xrLabel4,
                lblTBDW,
                xrLabel2,
                xrLabel1});
            ReportHeader.Height = 419;
            ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel58
            // 
            xrLabel58.Borders = BorderSide.Right | BorderSide.Bottom;
            xrLabel58.Location = new Point(589, 328);
            xrLabel58.Name = "xrLabel58";
            xrLabel58.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel58.ParentStyleUsing.UseBorders = false;
            xrLabel58.Size = new Size(173, 23);
            // 
            // txtXMMC
            // 
            txtXMMC.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            txtXMMC.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            txtXMMC.Location = new Point(151, 60);
            txtXMMC.Name = "txtXMMC";
            txtXMMC.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            txtXMMC.ParentStyleUsing.UseBorders = false;
            txtXMMC.ParentStyleUsing.UseFont = false;
            txtXMMC.Size = new Size(272, 42);
            txtXMMC.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel11
            // 
            xrLabel11.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrLabel11.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel11.Location = new Point(423, 60);
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel11.ParentStyleUsing.UseBorders = false;
            xrLabel11.ParentStyleUsing.UseFont = false;
            xrLabel11.Size = new Size(143, 42);
            xrLabel11.Text = "建筑工程项目编号";
            xrLabel11.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // txtXMBH
            // 
            txtXMBH.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            txtXMBH.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            txtXMBH.Location = new Point(566, 60);
            txtXMBH.Name = "txtXMBH";
            txtXMBH.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            txtXMBH.ParentStyleUsing.UseBorders = false;
            txtXMBH.ParentStyleUsing.UseFont = false;
            txtXMBH.Size = new Size(196, 42);
            txtXMBH.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel12
            // 
            xrLabel12.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrLabel12.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel12.Location = new Point(0, 102);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel12.ParentStyleUsing.UseBorders = false;
            xrLabel12.ParentStyleUsing.UseFont = false;
            xrLabel12.Size = new Size(151, 22);
            xrLabel12.Text = "工程项目地址";
            xrLabel12.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // txtXMDZ
            // 
            txtXMDZ.Borders = BorderSide.Right | BorderSide.Bottom;
            txtXMDZ.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            txtXMDZ.Location = new Point(150, 102);
            txtXMDZ.Name = "txtXMDZ";
            txtXMDZ.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            txtXMDZ.ParentStyleUsing.UseBorders = false;
            txtXMDZ.ParentStyleUsing.UseFont = false;
            txtXMDZ.Size = new Size(612, 22);
            txtXMDZ.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            xrLabel8.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrLabel8.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel8.Location = new Point(0, 125);
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.ParentStyleUsing.UseBorders = false;
            xrLabel8.ParentStyleUsing.UseFont = false;
            xrLabel8.Size = new Size(151, 23);
            xrLabel8.Text = "开工时间";
            xrLabel8.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblKGSJ
            // 
            lblKGSJ.Borders = BorderSide.Right | BorderSide.Bottom;
            lblKGSJ.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblKGSJ.Location = new Point(150, 125);
            lblKGSJ.Name = "lblKGSJ";
            lblKGSJ.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblKGSJ.ParentStyleUsing.UseBorders = false;
            lblKGSJ.ParentStyleUsing.UseFont = false;
            lblKGSJ.Size = new Size(136, 23);
            lblKGSJ.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel13
            // 
            xrLabel13.Borders = BorderSide.Right | BorderSide.Bottom;
            xrLabel13.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel13.Location = new Point(286, 125);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel13.ParentStyleUsing.UseBorders = false;
            xrLabel13.ParentStyleUsing.UseFont = false;
            xrLabel13.Size = new Size(114, 23);
            xrLabel13.Text = "预计竣工时间";
            xrLabel13.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblYJJGSJ
            // 
            lblYJJGSJ.Borders = BorderSide.Right | BorderSide.Bottom;
            lblYJJGSJ.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblYJJGSJ.Location = new Point(401, 125);
            lblYJJGSJ.Name = "lblYJJGSJ";
            lblYJJGSJ.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblYJJGSJ.ParentStyleUsing.UseBorders = false;
            lblYJJGSJ.ParentStyleUsing.UseFont = false;
            lblYJJGSJ.Size = new Size(143, 23);
            lblYJJGSJ.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel14
            // 
            xrLabel14.Borders = BorderSide.Right | BorderSide.Bottom;
            xrLabel14.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel14.Location = new Point(542, 125);
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel14.ParentStyleUsing.UseBorders = false;
            xrLabel14.ParentStyleUsing.UseFont = false;
            xrLabel14.Size = new Size(109, 23);
            xrLabel14.Text = "是否自建自用";
            xrLabel14.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // txtZJZY
            // 
            txtZJZY.Borders = BorderSide.Right | BorderSide.Bottom;
            txtZJZY.Location = new Point(649, 125);
            txtZJZY.Name = "txtZJZY";
            txtZJZY.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            txtZJZY.ParentStyleUsing.UseBorders = false;
            txtZJZY.Size = new Size(113, 23);
            txtZJZY.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel15
            // 
            xrLabel15.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrLabel15.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel15.Location = new Point(0, 148);
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel15.ParentStyleUsing.UseBorders = false;
            xrLabel15.ParentStyleUsing.UseFont = false;
            xrLabel15.Size = new Size(151, 23);
            xrLabel15.Text = "项目预算";
            xrLabel15.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // txtXMYS
            // 
            txtXMYS.Borders = BorderSide.Right | BorderSide.Bottom;
            txtXMYS.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            txtXMYS.Location = new Point(150, 148);
            txtXMYS.Name = "txtXMYS";
            txtXMYS.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            txtXMYS.ParentStyleUsing.UseBorders = false;
            txtXMYS.ParentStyleUsing.UseFont = false;
            txtXMYS.Size = new Size(136, 23);
            txtXMYS.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabel16
            // 
            xrLabel16.Borders = BorderSide.Right | BorderSide.Bottom;
            xrLabel16.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel16.Location = new Point(286, 148);
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel16.ParentStyleUsing.UseBorders = false;
            xrLabel16.ParentStyleUsing.UseFont = false;
            xrLabel16.Size = new Size(114, 23);
            xrLabel16.Text = "建筑面积";
            xrLabel16.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // txtJZMJ
            // 
            txtJZMJ.Borders = BorderSide.Right | BorderSide.Bottom;
            txtJZMJ.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            txtJZMJ.Location = new Point(401, 148);
            txtJZMJ.Name = "txtJZMJ";
            txtJZMJ.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            txtJZMJ.ParentStyleUsing.UseBorders = false;
            txtJZMJ.ParentStyleUsing.UseFont = false;
            txtJZMJ.Size = new Size(143, 23);
            txtJZMJ.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabel17
            // 
            xrLabel17.Borders = BorderSide.Right | BorderSide.Bottom;
            xrLabel17.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel17.Location = new Point(544, 148);
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel17.ParentStyleUsing.UseBorders = false;
            xrLabel17.ParentStyleUsing.UseFont = false;
            xrLabel17.Size = new Size(158, 23);
            xrLabel17.Text = "该项目是否已开具发票";
            xrLabel17.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // txtKJFP
            // 
            txtKJFP.Borders = BorderSide.Right | BorderSide.Bottom;
            txtKJFP.Location = new Point(702, 148);
            txtKJFP.Name = "txtKJFP";
            txtKJFP.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            txtKJFP.ParentStyleUsing.UseBorders = false;
            txtKJFP.Size = new Size(60, 23);
            txtKJFP.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel18
            // 
            xrLabel18.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrLabel18.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel18.Location = new Point(0, 171);
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel18.ParentStyleUsing.UseBorders = false;
            xrLabel18.ParentStyleUsing.UseFont = false;
            xrLabel18.Size = new Size(151, 22);
            xrLabel18.Text = "承包方式";
            xrLabel18.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // cheBGBL
            // 
            cheBGBL.Borders = BorderSide.Bottom;
            cheBGBL.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            cheBGBL.Location = new Point(152, 171);
            cheBGBL.Name = "cheBGBL";
            cheBGBL.ParentStyleUsing.UseBorders = false;
            cheBGBL.ParentStyleUsing.UseFont = false;
            cheBGBL.Size = new Size(106, 22);
            cheBGBL.Text = "包工包料";
            // 
            // cheBGBBL
            // 
            cheBGBBL.Borders = BorderSide.Right | BorderSide.Bottom;
            cheBGBBL.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            cheBGBBL.Location = new Point(255, 171);
            cheBGBBL.Name = "cheBGBBL";
            cheBGBBL.ParentStyleUsing.UseBorders = false;
            cheBGBBL.ParentStyleUsing.UseFont = false;
            cheBGBBL.Size = new Size(144, 22);
            cheBGBBL.Text = "包工不包料";
            // 
            // xrLabel19
            // 
            xrLabel19.Borders = BorderSide.Right | BorderSide.Bottom;
            xrLabel19.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel19.Location = new Point(401, 171);
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel19.ParentStyleUsing.UseBorders = false;
            xrLabel19.ParentStyleUsing.UseFont = false;
            xrLabel19.Size = new Size(143, 22);
            xrLabel19.Text = "甲方供料价款";
            xrLabel19.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // txtJFGLJK
            // 
            txtJFGLJK.Borders = BorderSide.Right | BorderSide.Bottom;
            txtJFGLJK.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            txtJFGLJK.Location = new Point(543, 171);
            txtJFGLJK.Name = "txtJFGLJK";
            txtJFGLJK.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            txtJFGLJK.ParentStyleUsing.UseBorders = false;
            txtJFGLJK.ParentStyleUsing.UseFont = false;
            txtJFGLJK.Size = new Size(219, 22);
            txtJFGLJK.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabel20
            // 
            xrLabel20.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrLabel20.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel20.Location = new Point(0, 193);
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel20.ParentStyleUsing.UseBorders = false;
            xrLabel20.ParentStyleUsing.UseFont = false;
            xrLabel20.Size = new Size(151, 23);
            xrLabel20.Text = "建设单位名称";
            xrLabel20.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // txtJZDWMC
            // 
            txtJZDWMC.Borders = BorderSide.Right | BorderSide.Bottom;
            txtJZDWMC.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            txtJZDWMC.Location = new Point(151, 193);
            txtJZDWMC.Name = "txtJZDWMC";
            txtJZDWMC.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            txtJZDWMC.ParentStyleUsing.UseBorders = false;
            txtJZDWMC.ParentStyleUsing.UseFont = false;
            txtJZDWMC.Size = new Size(249, 23);
            txtJZDWMC.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel21
            // 
            xrLabel21.Borders = BorderSide.Right | BorderSide.Bottom;
            xrLabel21.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel21.Location = new Point(400, 193);
            xrLabel21.Name = "xrLabel21";
            xrLabel21.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel21.ParentStyleUsing.UseBorders = false;
            xrLabel21.ParentStyleUsing.UseFont = false;
            xrLabel21.Size = new Size(166, 23);
            xrLabel21.Text = "建设单位纳税人识别号";
            xrLabel21.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // txtJZDWNSRSBH
            // 
            txtJZDWNSRSBH.Borders = BorderSide.Right | BorderSide.Bottom;
            txtJZDWNSRSBH.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            txtJZDWNSRSBH.Location = new Point(566, 193);
            txtJZDWNSRSBH.Name = "txtJZDWNSRSBH";
            txtJZDWNSRSBH.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            txtJZDWNSRSBH.ParentStyleUsing.UseBorders = false;
            txtJZDWNSRSBH.ParentStyleUsing.UseFont = false;
            txtJZDWNSRSBH.Size = new Size(196, 23);
            txtJZDWNSRSBH.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel22
            // 
            xrLabel22.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrLabel22.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel22.Location = new Point(0, 216);
            xrLabel22.Name = "xrLabel22";
            xrLabel22.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel22.ParentStyleUsing.UseBorders = false;
            xrLabel22.ParentStyleUsing.UseFont = false;
            xrLabel22.Size = new Size(151, 45);
            xrLabel22.Text = "施工单位名称";
            xrLabel22.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblSGDWMC
            // 
            lblSGDWMC.Borders = BorderSide.Right | BorderSide.Bottom;
            lblSGDWMC.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblSGDWMC.Location = new Point(151, 216);
            lblSGDWMC.Name = "lblSGDWMC";
            lblSGDWMC.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblSGDWMC.ParentStyleUsing.UseBorders = false;
            lblSGDWMC.ParentStyleUsing.UseFont = false;
            lblSGDWMC.Size = new Size(249, 45);
            lblSGDWMC.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel24
            // 
            xrLabel24.Borders = BorderSide.Right | BorderSide.Bottom;
            xrLabel24.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel24.Location = new Point(400, 216);
            xrLabel24.Name = "xrLabel24";
            xrLabel24.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel24.ParentStyleUsing.UseBorders = false;
            xrLabel24.ParentStyleUsing.UseFont = false;
            xrLabel24.Size = new Size(166, 23);
            xrLabel24.Text = "施工所在地纳税人识别号";
            xrLabel24.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel25
            // 
            xrLabel25.Borders = BorderSide.Right | BorderSide.Bottom;
            xrLabel25.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel25.Location = new Point(400, 239);
            xrLabel25.Name = "xrLabel25";
            xrLabel25.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel25.ParentStyleUsing.UseBorders = false;
            xrLabel25.ParentStyleUsing.UseFont = false;
            xrLabel25.Size = new Size(166, 22);
            xrLabel25.Text = "机构所在地纳税人识别号";
            xrLabel25.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblSGSZDNSRSB
            // 
            lblSGSZDNSRSB.Borders = BorderSide.Right | BorderSide.Bottom;
            lblSGSZDNSRSB.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblSGSZDNSRSB.Location = new Point(566, 216);
            lblSGSZDNSRSB.Name = "lblSGSZDNSRSB";
            lblSGSZDNSRSB.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblSGSZDNSRSB.ParentStyleUsing.UseBorders = false;
            lblSGSZDNSRSB.ParentStyleUsing.UseFont = false;
            lblSGSZDNSRSB.Size = new Size(196, 23);
            lblSGSZDNSRSB.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblJGSZDNSRSB
            // 
            lblJGSZDNSRSB.Borders = BorderSide.Right | BorderSide.Bottom;
            lblJGSZDNSRSB.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblJGSZDNSRSB.Location = new Point(566, 239);
            lblJGSZDNSRSB.Name = "lblJGSZDNSRSB";
            lblJGSZDNSRSB.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblJGSZDNSRSB.ParentStyleUsing.UseBorders = false;
            lblJGSZDNSRSB.ParentStyleUsing.UseFont = false;
            lblJGSZDNSRSB.Size = new Size(196, 22);
            lblJGSZDNSRSB.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel23
            // 
            xrLabel23.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrLabel23.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel23.Location = new Point(0, 260);
            xrLabel23.Name = "xrLabel23";
            xrLabel23.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel23.ParentStyleUsing.UseBorders = false;
            xrLabel23.ParentStyleUsing.UseFont = false;
            xrLabel23.Size = new Size(151, 38);
            xrLabel23.Text = "外出经营管理证编号";
            xrLabel23.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // txtWCJYGLZBM
            // 
            txtWCJYGLZBM.Borders = BorderSide.Right | BorderSide.Bottom;
            txtWCJYGLZBM.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            txtWCJYGLZBM.Location = new Point(151, 260);
            txtWCJYGLZBM.Name = "txtWCJYGLZBM";
            txtWCJYGLZBM.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            txtWCJYGLZBM.ParentStyleUsing.UseBorders = false;
            txtWCJYGLZBM.ParentStyleUsing.UseFont = false;
            txtWCJYGLZBM.Size = new Size(136, 38);
            txtWCJYGLZBM.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel26
            // 
            xrLabel26.Borders = BorderSide.Right | BorderSide.Bottom;
            xrLabel26.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel26.Location = new Point(286, 260);
            xrLabel26.Name = "xrLabel26";
            xrLabel26.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel26.ParentStyleUsing.UseBorders = false;
            xrLabel26.ParentStyleUsing.UseFont = false;
            xrLabel26.Size = new Size(113, 38);
            xrLabel26.Text = "外出经营管理证发放单位";
            xrLabel26.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // txtWCJYGLZFFDW
            // 
            txtWCJYGLZFFDW.Borders = BorderSide.Right | BorderSide.Bottom;
            txtWCJYGLZFFDW.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            txtWCJYGLZFFDW.Location = new Point(401, 260);
            txtWCJYGLZFFDW.Name = "txtWCJYGLZFFDW";
            txtWCJYGLZFFDW.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            txtWCJYGLZFFDW.ParentStyleUsing.UseBorders = false;
            txtWCJYGLZFFDW.ParentStyleUsing.UseFont = false;
            txtWCJYGLZFFDW.Size = new Size(113, 38);
            txtWCJYGLZFFDW.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel27
            // 
            xrLabel27.Borders = BorderSide.Right | BorderSide.Bottom;
            xrLabel27.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel27.Location = new Point(514, 260);
            xrLabel27.Name = "xrLabel27";
            xrLabel27.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel27.ParentStyleUsing.UseBorders = false;
            xrLabel27.ParentStyleUsing.UseFont = false;
            xrLabel27.Size = new Size(121, 38);
            xrLabel27.Text = "外管证发放单位代码";
            xrLabel27.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // txtWGZFFDW
            // 
            txtWGZFFDW.Borders = BorderSide.Right | BorderSide.Bottom;
            txtWGZFFDW.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            txtWGZFFDW.Location = new Point(634, 260);
            txtWGZFFDW.Name = "txtWGZFFDW";
            txtWGZFFDW.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            txtWGZFFDW.ParentStyleUsing.UseBorders = false;
            txtWGZFFDW.ParentStyleUsing.UseFont = false;
            txtWGZFFDW.Size = new Size(128, 38);
            txtWGZFFDW.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel28
            // 
            xrLabel28.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrLabel28.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel28.Location = new Point(0, 298);
            xrLabel28.Name = "xrLabel28";
            xrLabel28.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel28.ParentStyleUsing.UseBorders = false;
            xrLabel28.ParentStyleUsing.UseFont = false;
            xrLabel28.Size = new Size(151, 30);
            xrLabel28.Text = "施工许可证发证机关";
            xrLabel28.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // txtSGXKZFZJG
            // 
            txtSGXKZFZJG.Borders = BorderSide.Right | BorderSide.Bottom;
            txtSGXKZFZJG.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            txtSGXKZFZJG.Location = new Point(151, 298);
            txtSGXKZFZJG.Name = "txtSGXKZFZJG";
            txtSGXKZFZJG.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            txtSGXKZFZJG.ParentStyleUsing.UseBorders = false;
            txtSGXKZFZJG.ParentStyleUsing.UseFont = false;
            txtSGXKZFZJG.Size = new Size(249, 30);
            txtSGXKZFZJG.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel29
            // 
            xrLabel29.Borders = BorderSide.Right | BorderSide.Bottom;
            xrLabel29.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel29.Location = new Point(400, 298);
            xrLabel29.Name = "xrLabel29";
            xrLabel29.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel29.ParentStyleUsing.UseBorders = false;
            xrLabel29.ParentStyleUsing.UseFont = false;
            xrLabel29.Size = new Size(174, 30);
            xrLabel29.Text = "施工许可证编号";
            xrLabel29.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // txtSGXKZBH
            // 
            txtSGXKZBH.Borders = BorderSide.Right | BorderSide.Bottom;
            txtSGXKZBH.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            txtSGXKZBH.Location = new Point(574, 298);
            txtSGXKZBH.Name = "txtSGXKZBH";
            txtSGXKZBH.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            txtSGXKZBH.ParentStyleUsing.UseBorders = false;
            txtSGXKZBH.ParentStyleUsing.UseFont = false;
            txtSGXKZBH.Size = new Size(188, 30);
            txtSGXKZBH.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel30
            // 
            xrLabel30.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrLabel30.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel30.Location = new Point(0, 328);
            xrLabel30.Name = "xrLabel30";
            xrLabel30.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel30.ParentStyleUsing.UseBorders = false;
            xrLabel30.ParentStyleUsing.UseFont = false;
            xrLabel30.Size = new Size(151, 23);
            xrLabel30.Text = "承包人性质";
            xrLabel30.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel31
            // 
            xrLabel31.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrLabel31.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel31.Location = new Point(0, 351);
            xrLabel31.Name = "xrLabel31";
            xrLabel31.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel31.ParentStyleUsing.UseBorders = false;
            xrLabel31.ParentStyleUsing.UseFont = false;
            xrLabel31.Size = new Size(151, 22);
            xrLabel31.Text = "上级承包商名称";
            xrLabel31.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // txtSJCBSMC
            // 
            txtSJCBSMC.Borders = BorderSide.Right | BorderSide.Bottom;
            txtSJCBSMC.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            txtSJCBSMC.Location = new Point(151, 351);
            txtSJCBSMC.Name = "txtSJCBSMC";
            txtSJCBSMC.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            txtSJCBSMC.ParentStyleUsing.UseBorders = false;
            txtSJCBSMC.ParentStyleUsing.UseFont = false;
            txtSJCBSMC.Size = new Size(249, 22);
            txtSJCBSMC.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel32
            // 
            xrLabel32.Borders = BorderSide.Right | BorderSide.Bottom;
            xrLabel32.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel32.Location = new Point(400, 351);
            xrLabel32.Name = "xrLabel32";
            xrLabel32.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel32.ParentStyleUsing.UseBorders = false;
            xrLabel32.ParentStyleUsing.UseFont = false;
            xrLabel32.Size = new Size(174, 22);
            xrLabel32.Text = "上级承包商纳税人识别号";
            xrLabel32.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // txtSJCBSNSRSBH
            // 
            txtSJCBSNSRSBH.Borders = BorderSide.Right | BorderSide.Bottom;
            txtSJCBSNSRSBH.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            txtSJCBSNSRSBH.Location = new Point(574, 351);
            txtSJCBSNSRSBH.Name = "txtSJCBSNSRSBH";
            txtSJCBSNSRSBH.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            txtSJCBSNSRSBH.ParentStyleUsing.UseBorders = false;
            txtSJCBSNSRSBH.ParentStyleUsing.UseFont = false;
            txtSJCBSNSRSBH.Size = new Size(188, 22);
            txtSJCBSNSRSBH.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel33
            // 
            xrLabel33.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrLabel33.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel33.Location = new Point(0, 373);
            xrLabel33.Name = "xrLabel33";
            xrLabel33.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel33.ParentStyleUsing.UseBorders = false;
            xrLabel33.ParentStyleUsing.UseFont = false;
            xrLabel33.Size = new Size(762, 23);
            xrLabel33.Text = "工程分（转）包情况";
            xrLabel33.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel34
            // 
            xrLabel34.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrLabel34.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel34.Location = new Point(0, 396);
            xrLabel34.Name = "xrLabel34";
            xrLabel34.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel34.ParentStyleUsing.UseBorders = false;
            xrLabel34.ParentStyleUsing.UseFont = false;
            xrLabel34.Size = new Size(189, 23);
            xrLabel34.Text = "分（转）包人名称";
            xrLabel34.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel35
            // 
            xrLabel35.Borders = BorderSide.Right | BorderSide.Bottom;
            xrLabel35.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel35.Location = new Point(189, 396);
            xrLabel35.Name = "xrLabel35";
            xrLabel35.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel35.ParentStyleUsing.UseBorders = false;
            xrLabel35.ParentStyleUsing.UseFont = false;
            xrLabel35.Size = new Size(302, 23);
            xrLabel35.Text = "分包人税务登记证号（个人填身份证号）";
            xrLabel35.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel36
            // 
            xrLabel36.Borders = BorderSide.Right | BorderSide.Bottom;
            xrLabel36.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel36.Location = new Point(491, 396);
            xrLabel36.Name = "xrLabel36";
            xrLabel36.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel36.ParentStyleUsing.UseBorders = false;
            xrLabel36.ParentStyleUsing.UseFont = false;
            xrLabel36.Size = new Size(271, 23);
            xrLabel36.Text = "分包工程价款";
            xrLabel36.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrCheckBox1
            // 
            xrCheckBox1.Borders = BorderSide.Bottom;
            xrCheckBox1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrCheckBox1.Location = new Point(256, 328);
            xrCheckBox1.Name = "xrCheckBox1";
            xrCheckBox1.ParentStyleUsing.UseBorders = false;
            xrCheckBox1.ParentStyleUsing.UseFont = false;
            xrCheckBox1.Size = new Size(90, 23);
            xrCheckBox1.Text = "总承包人";
            // 
            // xrLabel57
            // 
            xrLabel57.Borders = BorderSide.Bottom;
            xrLabel57.Location = new Point(151, 328);
            xrLabel57.Name = "xrLabel57";
            xrLabel57.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel57.ParentStyleUsing.UseBorders = false;
            xrLabel57.Size = new Size(104, 23);
            // 
            // xrCheckBox2
            // 
            xrCheckBox2.Borders = BorderSide.Bottom;
            xrCheckBox2.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrCheckBox2.Location = new Point(346, 328);
            xrCheckBox2.Name = "xrCheckBox2";
            xrCheckBox2.ParentStyleUsing.UseBorders = false;
            xrCheckBox2.ParentStyleUsing.UseFont = false;
            xrCheckBox2.Size = new Size(76, 23);
            xrCheckBox2.Text = "分包人";
            // 
            // xrCheckBox3
            // 
            xrCheckBox3.Borders = BorderSide.Bottom;
            xrCheckBox3.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrCheckBox3.Location = new Point(422, 328);
            xrCheckBox3.Name = "xrCheckBox3";
            xrCheckBox3.ParentStyleUsing.UseBorders = false;
            xrCheckBox3.ParentStyleUsing.UseFont = false;
            xrCheckBox3.Size = new Size(166, 23);
            xrCheckBox3.Text = "独立承包";
            // 
            // xrLabel10
            // 
            xrLabel10.Borders = BorderSide.All;
            xrLabel10.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel10.Location = new Point(0, 60);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.ParentStyleUsing.UseBorders = false;
            xrLabel10.ParentStyleUsing.UseFont = false;
            xrLabel10.Size = new Size(151, 42);
            xrLabel10.Text = "工程项目名称";
            xrLabel10.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel7
            // 
            xrLabel7.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel7.Location = new Point(574, 30);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.ParentStyleUsing.UseFont = false;
            xrLabel7.Size = new Size(14, 23);
            xrLabel7.Text = "日";
            xrLabel7.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel9
            // 
            xrLabel9.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel9.Location = new Point(589, 30);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.ParentStyleUsing.UseFont = false;
            xrLabel9.Size = new Size(158, 23);
            xrLabel9.Text = "单位：㎡，元";
            xrLabel9.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrlblDAY
            // 
            xrlblDAY.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrlblDAY.Location = new Point(551, 30);
            xrlblDAY.Name = "xrlblDAY";
            xrlblDAY.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrlblDAY.ParentStyleUsing.UseFont = false;
            xrlblDAY.Size = new Size(23, 23);
            xrlblDAY.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel6
            // 
            xrLabel6.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel6.Location = new Point(536, 30);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.ParentStyleUsing.UseFont = false;
            xrLabel6.Size = new Size(15, 23);
            xrLabel6.Text = "月";
            xrLabel6.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrlblMONTH
            // 
            xrlblMONTH.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrlblMONTH.Location = new Point(513, 30);
            xrlblMONTH.Name = "xrlblMONTH";
            xrlblMONTH.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrlblMONTH.ParentStyleUsing.UseFont = false;
            xrlblMONTH.Size = new Size(22, 23);
            xrlblMONTH.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel5
            // 
            xrLabel5.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel5.Location = new Point(491, 30);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.ParentStyleUsing.UseFont = false;
            xrLabel5.Size = new Size(22, 23);
            xrLabel5.Text = "年";
            xrLabel5.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblYEAR
            // 
            lblYEAR.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblYEAR.Location = new Point(445, 30);
            lblYEAR.Name = "lblYEAR";
            lblYEAR.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblYEAR.ParentStyleUsing.UseFont = false;
            lblYEAR.Size = new Size(45, 23);
            lblYEAR.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel4
            // 
            xrLabel4.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel4.Location = new Point(362, 30);
            xrLabel4.Multiline = true;
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.ParentStyleUsing.UseFont = false;
            xrLabel4.Size = new Size(83, 23);
            xrLabel4.Text = "填报日期：";
            xrLabel4.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblTBDW
            // 
            lblTBDW.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblTBDW.Location = new Point(83, 30);
            lblTBDW.Name = "lblTBDW";
            lblTBDW.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblTBDW.ParentStyleUsing.UseFont = false;
            lblTBDW.Size = new Size(279, 23);
            lblTBDW.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            xrLabel2.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel2.Location = new Point(0, 30);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.ParentStyleUsing.UseFont = false;
            xrLabel2.Size = new Size(83, 23);
            xrLabel2.Text = "填报单位：";
            xrLabel2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new Font("宋体", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            xrLabel1.Location = new Point(0, 0);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.ParentStyleUsing.UseFont = false;
            xrLabel1.Size = new Size(762, 30);
            xrLabel1.Text = "建筑业工程项目情况登记表";
            xrLabel1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] {
                xrTable1});
            Detail.Height = 23;
            Detail.Name = "Detail";
            // 
            // xrTable1
            // 
            xrTable1.Location = new Point(0, 0);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new XRTableRow[] {
                xrTableRow1});
            xrTable1.Size = new Size(762, 23);
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new XRTableCell[] {
                GCFBs0lstFBRMC,
                GCFBs0lstFBRSWDJZH,
                GCFBs0lstFBGCJK});
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Size = new Size(762, 23);
            // 
            // GCFBs0lstFBRMC
            // 
            GCFBs0lstFBRMC.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            GCFBs0lstFBRMC.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            GCFBs0lstFBRMC.Location = new Point(0, 0);
            GCFBs0lstFBRMC.Name = "GCFBs0lstFBRMC";
            GCFBs0lstFBRMC.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            GCFBs0lstFBRMC.ParentStyleUsing.UseBorders = false;
            GCFBs0lstFBRMC.ParentStyleUsing.UseFont = false;
            GCFBs0lstFBRMC.Size = new Size(189, 23);
            GCFBs0lstFBRMC.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // GCFBs0lstFBRSWDJZH
            // 
            GCFBs0lstFBRSWDJZH.Borders = BorderSide.Right | BorderSide.Bottom;
            GCFBs0lstFBRSWDJZH.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            GCFBs0lstFBRSWDJZH.Location = new Point(189, 0);
            GCFBs0lstFBRSWDJZH.Name = "GCFBs0lstFBRSWDJZH";
            GCFBs0lstFBRSWDJZH.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            GCFBs0lstFBRSWDJZH.ParentStyleUsing.UseBorders = false;
            GCFBs0lstFBRSWDJZH.ParentStyleUsing.UseFont = false;
            GCFBs0lstFBRSWDJZH.Size = new Size(302, 23);
            GCFBs0lstFBRSWDJZH.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // GCFBs0lstFBGCJK
            // 
            GCFBs0lstFBGCJK.Borders = BorderSide.Right | BorderSide.Bottom;
            GCFBs0lstFBGCJK.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            GCFBs0lstFBGCJK.Location = new Point(491, 0);
            GCFBs0lstFBGCJK.Name = "GCFBs0lstFBGCJK";
            GCFBs0lstFBGCJK.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            GCFBs0lstFBGCJK.ParentStyleUsing.UseBorders = false;
            GCFBs0lstFBGCJK.ParentStyleUsing.UseFont = false;
            GCFBs0lstFBGCJK.Size = new Size(271, 23);
            GCFBs0lstFBGCJK.TextAlignment = TextAlignment.MiddleRight;
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new XRControl[] {
                xrLabel40,
                lblZGKSYJ,
                xrLabel37,
                xrLabel3,
                xrLabel53,
                xrLabel50,
                lblXMGLQSSJ,
                xrLabel47,
                lblSSGLY,
                xrLabel45,
                lblXMSZDSWJGBM,
                xrLabel46,
                lblXMSZDSWJGMC,
                xrLabel44,
                xrLabel43});
            ReportFooter.Height = 259;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel40
            // 
            xrLabel40.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrLabel40.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel40.Location = new Point(0, 100);
            xrLabel40.Name = "xrLabel40";
            xrLabel40.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel40.ParentStyleUsing.UseBorders = false;
            xrLabel40.ParentStyleUsing.UseFont = false;
            xrLabel40.Size = new Size(355, 92);
            xrLabel40.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblZGKSYJ
            // 
            lblZGKSYJ.Borders = BorderSide.Right | BorderSide.Bottom;
            lblZGKSYJ.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblZGKSYJ.Location = new Point(355, 100);
            lblZGKSYJ.Name = "lblZGKSYJ";
            lblZGKSYJ.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblZGKSYJ.ParentStyleUsing.UseBorders = false;
            lblZGKSYJ.ParentStyleUsing.UseFont = false;
            lblZGKSYJ.Size = new Size(407, 92);
            lblZGKSYJ.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel37
            // 
            xrLabel37.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel37.Location = new Point(0, 227);
            xrLabel37.Multiline = true;
            xrLabel37.Name = "xrLabel37";
            xrLabel37.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrLabel37.ParentStyleUsing.UseFont = false;
            xrLabel37.Size = new Size(758, 25);
            xrLabel37.Text = "1.工程项目名称填写工程项目全称。";
            xrLabel37.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            xrLabel3.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel3.Location = new Point(0, 199);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.ParentStyleUsing.UseFont = false;
            xrLabel3.Size = new Size(98, 22);
            xrLabel3.Text = "填写说明：";
            xrLabel3.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel53
            // 
            xrLabel53.Borders = BorderSide.Right;
            xrLabel53.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel53.Location = new Point(355, 75);
            xrLabel53.Name = "xrLabel53";
            xrLabel53.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel53.ParentStyleUsing.UseBorders = false;
            xrLabel53.ParentStyleUsing.UseFont = false;
            xrLabel53.Size = new Size(407, 25);
            xrLabel53.Text = "主管科所意见：";
            xrLabel53.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel50
            // 
            xrLabel50.Borders = BorderSide.Left | BorderSide.Right;
            xrLabel50.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel50.Location = new Point(0, 75);
            xrLabel50.Name = "xrLabel50";
            xrLabel50.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel50.ParentStyleUsing.UseBorders = false;
            xrLabel50.ParentStyleUsing.UseFont = false;
            xrLabel50.Size = new Size(355, 25);
            xrLabel50.Text = "税收管理员意见：";
            xrLabel50.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblXMGLQSSJ
            // 
            lblXMGLQSSJ.Borders = BorderSide.Right | BorderSide.Bottom;
            lblXMGLQSSJ.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblXMGLQSSJ.Location = new Point(521, 53);
            lblXMGLQSSJ.Name = "lblXMGLQSSJ";
            lblXMGLQSSJ.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblXMGLQSSJ.ParentStyleUsing.UseBorders = false;
            lblXMGLQSSJ.ParentStyleUsing.UseFont = false;
            lblXMGLQSSJ.Size = new Size(241, 22);
            lblXMGLQSSJ.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel47
            // 
            xrLabel47.Borders = BorderSide.Right | BorderSide.Bottom;
            xrLabel47.Font = new Font("宋体", 10.5F);
            xrLabel47.Location = new Point(355, 53);
            xrLabel47.Name = "xrLabel47";
            xrLabel47.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel47.ParentStyleUsing.UseBorders = false;
            xrLabel47.ParentStyleUsing.UseFont = false;
            xrLabel47.Size = new Size(166, 22);
            xrLabel47.Text = "项目管理起始时间";
            xrLabel47.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblSSGLY
            // 
            lblSSGLY.Borders = BorderSide.Right | BorderSide.Bottom;
            lblSSGLY.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblSSGLY.Location = new Point(174, 53);
            lblSSGLY.Name = "lblSSGLY";
            lblSSGLY.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblSSGLY.ParentStyleUsing.UseBorders = false;
            lblSSGLY.ParentStyleUsing.UseFont = false;
            lblSSGLY.Size = new Size(181, 22);
            lblSSGLY.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel45
            // 
            xrLabel45.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrLabel45.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel45.Location = new Point(0, 53);
            xrLabel45.Name = "xrLabel45";
            xrLabel45.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel45.ParentStyleUsing.UseBorders = false;
            xrLabel45.ParentStyleUsing.UseFont = false;
            xrLabel45.Size = new Size(174, 22);
            xrLabel45.Text = "税收管理员";
            xrLabel45.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblXMSZDSWJGBM
            // 
            lblXMSZDSWJGBM.Borders = BorderSide.Right | BorderSide.Bottom;
            lblXMSZDSWJGBM.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblXMSZDSWJGBM.Location = new Point(521, 23);
            lblXMSZDSWJGBM.Name = "lblXMSZDSWJGBM";
            lblXMSZDSWJGBM.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblXMSZDSWJGBM.ParentStyleUsing.UseBorders = false;
            lblXMSZDSWJGBM.ParentStyleUsing.UseFont = false;
            lblXMSZDSWJGBM.Size = new Size(241, 30);
            lblXMSZDSWJGBM.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel46
            // 
            xrLabel46.Borders = BorderSide.Right | BorderSide.Bottom;
            xrLabel46.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel46.Location = new Point(355, 23);
            xrLabel46.Name = "xrLabel46";
            xrLabel46.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel46.ParentStyleUsing.UseBorders = false;
            xrLabel46.ParentStyleUsing.UseFont = false;
            xrLabel46.Size = new Size(166, 30);
            xrLabel46.Text = "项目所在地税务机关编码";
            xrLabel46.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblXMSZDSWJGMC
            // 
            lblXMSZDSWJGMC.Borders = BorderSide.Right | BorderSide.Bottom;
            lblXMSZDSWJGMC.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblXMSZDSWJGMC.Location = new Point(174, 23);
            lblXMSZDSWJGMC.Name = "lblXMSZDSWJGMC";
            lblXMSZDSWJGMC.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblXMSZDSWJGMC.ParentStyleUsing.UseBorders = false;
            lblXMSZDSWJGMC.ParentStyleUsing.UseFont = false;
            lblXMSZDSWJGMC.Size = new Size(181, 30);
            lblXMSZDSWJGMC.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel44
            // 
            xrLabel44.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrLabel44.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel44.Location = new Point(0, 23);
            xrLabel44.Name = "xrLabel44";
            xrLabel44.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel44.ParentStyleUsing.UseBorders = false;
            xrLabel44.ParentStyleUsing.UseFont = false;
            xrLabel44.Size = new Size(174, 30);
            xrLabel44.Text = "项目所在地税务机关名称";
            xrLabel44.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel43
            // 
            xrLabel43.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrLabel43.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrLabel43.Location = new Point(0, 0);
            xrLabel43.Name = "xrLabel43";
            xrLabel43.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel43.ParentStyleUsing.UseBorders = false;
            xrLabel43.ParentStyleUsing.UseFont = false;
            xrLabel43.Size = new Size(762, 23);
            xrLabel43.Text = "以下由税务机关填写";
            xrLabel43.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // GroupFooter1
            // 
            GroupFooter1.Controls.AddRange(new XRControl[] {
                xrTable2,
                subreport1});
            GroupFooter1.Height = 56;
            GroupFooter1.Name = "GroupFooter1";
            // 
            // xrTable2
            // 
            xrTable2.Location = new Point(0, 0);
            xrTable2.Name = "xrTable2";
            xrTable2.Rows.AddRange(new XRTableRow[] {
                xrTableRow2});
            xrTable2.Size = new Size(762, 23);
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new XRTableCell[] {
                xrTableCell1,
                xrTableCell2,
                GCFBs0sumFBGCJK});
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Size = new Size(762, 23);
            // 
            // xrTableCell1
            // 
            xrTableCell1.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            xrTableCell1.Location = new Point(0, 0);
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell1.ParentStyleUsing.UseBorders = false;
            xrTableCell1.ParentStyleUsing.UseFont = false;
            xrTableCell1.Size = new Size(189, 23);
            xrTableCell1.Text = "合计";
            xrTableCell1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell2.Location = new Point(189, 0);
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell2.ParentStyleUsing.UseBorders = false;
            xrTableCell2.Size = new Size(302, 23);
            xrTableCell2.Text = "——";
            xrTableCell2.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // GCFBs0sumFBGCJK
            // 
            GCFBs0sumFBGCJK.Borders = BorderSide.Right | BorderSide.Bottom;
            GCFBs0sumFBGCJK.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            GCFBs0sumFBGCJK.Location = new Point(491, 0);
            GCFBs0sumFBGCJK.Name = "GCFBs0sumFBGCJK";
            GCFBs0sumFBGCJK.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            GCFBs0sumFBGCJK.ParentStyleUsing.UseBorders = false;
            GCFBs0sumFBGCJK.ParentStyleUsing.UseFont = false;
            GCFBs0sumFBGCJK.Size = new Size(271, 23);
            GCFBs0sumFBGCJK.TextAlignment = TextAlignment.MiddleRight;
            // 
            // subreport1
            // 
            subreport1.Location = new Point(0, 23);
            subreport1.Name = "subreport1";
            // 
            // ProjectSituationReport
            // 
            Bands.AddRange(new Band[] {
                ReportHeader,
                Detail,
                ReportFooter,
                GroupFooter1});
            Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            Margins = new Margins(30, 30, 100, 100);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = PaperKind.A4;
            TextAlignment = TextAlignment.MiddleLeft;
            BeforePrint += new PrintEventHandler(ProjectSituationReport_BeforePrint);
            ((ISupportInitialize)xrTable1).EndInit();
            ((ISupportInitialize)xrTable2).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
