/*
 * Builds a one-page A4 tax report: a header with column titles and two purpose checkboxes, a
 * detail band holding one six-cell table row, and a footer row of totals under the same columns.
 * Both constructors build the layout through InitializeComponent before anything else.
 * PassParameters then offers each band's controls the record through the inherited SetPrint and
 * ticks one checkbox from its XMYT value.
 */
namespace GARVODOR.XMGL.FTReport
{
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Drawing.Printing;
    using GARVODOR.XMGL.Models;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    public class LandUseRightReport : BaseTaxReport
    {
        /// <summary>
        /// Nothing in this class assigns it, so it stays null and Dispose passes straight to the
        /// base.
        /// </summary>
        private IContainer components = null;
        private PageHeaderBand PageHeader;
        private XRLabel xrLabel35;
        private XRLabel xrLabel37;
        private XRLabel xrLabel39;
        private XRLabel xrLabel40;
        private XRLabel xrLabel41;
        private XRLabel xrLabel42;
        /// <summary>
        /// The two boxes fill the header's top row from x 128 (width 91) and 219 (width 151),
        /// ending at 370, where a blank bordered label runs on to 730.
        /// </summary>
        private XRCheckBox cheFDCKF;
        private XRCheckBox cheQT;
        private DetailBand Detail;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell TDSYZQKs0lstFZDW;
        private XRTableCell TDSYZQKs0lstBH;
        private XRTableCell TDSYZQKs0lstMJ;
        private XRTableCell TDSYZQKs0lstYYKFTDMJ;
        private XRTableCell TDSYZQKs0lstBXMKFTDMJ;
        private XRTableCell TDSYZQKs0lstDKFTDMJ;
        private PageFooterBand PageFooter;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell TDSYZQKs0sumDKFTDMJ;
        private XRTableCell TDSYZQKs0sumMJ;
        private XRTableCell TDSYZQKs0sumYYKFTDMJ;
        private XRTableCell TDSYZQKs0sumBXMKFTDMJ;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;

        public LandUseRightReport()
        {
            this.InitializeComponent();
        }

        public LandUseRightReport(IContainer container)
        {
            // Adding to the container first ties this report's disposal to the container's.
            container.Add(this);
            this.InitializeComponent();
        }

        /// <summary>
        /// A null record throws when XMYT is read.
        /// </summary>
        public void PassParameters(BDCYDJB bdcydjb)
        {
            for (int i = 0; i < Bands.Count; i++)
            {
                // Every band gets the same record, so SetPrint sees header, detail and footer
                // controls alike.
                SetPrint(Bands[i].Controls, bdcydjb);
            }
            string xmyt = bdcydjb.XMYT;
            // Only an exact match ticks the development box; a null or any other purpose ticks the
            // other box.
            if ((xmyt != null) && (xmyt == "房地产开发"))
            {
                cheFDCKF.Checked = true;
            }
            else
            {
                // Neither box is cleared first, so each call only adds a tick and never removes
                // one.
                cheQT.Checked = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Header labels, detail cells and footer cells share column edges at 0, 128, 249, 347, 468
        /// and 589. The widths 128+121+98+121+121+141 make the 730 table width, which fits the A4
        /// width of 827 less margins of 50 and 43, leaving 734.
        /// </summary>
        private void InitializeComponent()
        {
            this.PageHeader = new PageHeaderBand();
            this.xrLabel2 = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.xrLabel35 = new XRLabel();
            this.cheFDCKF = new XRCheckBox();
            this.cheQT = new XRCheckBox();
            this.xrLabel37 = new XRLabel();
            this.xrLabel39 = new XRLabel();
            this.xrLabel40 = new XRLabel();
            this.xrLabel41 = new XRLabel();
            this.xrLabel42 = new XRLabel();
            this.Detail = new DetailBand();
            this.xrTable2 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.TDSYZQKs0lstFZDW = new XRTableCell();
            this.TDSYZQKs0lstBH = new XRTableCell();
            this.TDSYZQKs0lstMJ = new XRTableCell();
            this.TDSYZQKs0lstYYKFTDMJ = new XRTableCell();
            this.TDSYZQKs0lstBXMKFTDMJ = new XRTableCell();
            this.TDSYZQKs0lstDKFTDMJ = new XRTableCell();
            this.PageFooter = new PageFooterBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.TDSYZQKs0sumMJ = new XRTableCell();
            this.TDSYZQKs0sumYYKFTDMJ = new XRTableCell();
            this.TDSYZQKs0sumBXMKFTDMJ = new XRTableCell();
            this.TDSYZQKs0sumDKFTDMJ = new XRTableCell();
            ((ISupportInitialize)this.xrTable2).BeginInit();
            ((ISupportInitialize)this.xrTable1).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            this.PageHeader.Controls.AddRange(new XRControl[] { this.xrLabel2, this.xrLabel1, this.xrLabel35, this.cheFDCKF, this.cheQT, this.xrLabel37, this.xrLabel39, this.xrLabel40, this.xrLabel41, this.xrLabel42 });
            this.PageHeader.Height = 0x45;
            this.PageHeader.Name = "PageHeader";
            this.xrLabel2.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top;
            this.xrLabel2.Location = new System.Drawing.Point(370, 0);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel2.ParentStyleUsing.UseBorders = false;
            this.xrLabel2.Size = new System.Drawing.Size(360, 30);
            this.xrLabel1.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top;
            this.xrLabel1.Font = new System.Drawing.Font("宋体", 10.5f);
            this.xrLabel1.Location = new System.Drawing.Point(128, 30);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel1.ParentStyleUsing.UseBorders = false;
            this.xrLabel1.ParentStyleUsing.UseFont = false;
            this.xrLabel1.Size = new System.Drawing.Size(0x79, 0x26);
            this.xrLabel1.Text = "土地使用证编号";
            this.xrLabel1.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel35.Borders = BorderSide.Bottom | BorderSide.Left | BorderSide.Right | BorderSide.Top;
            this.xrLabel35.Font = new System.Drawing.Font("宋体", 10.5f);
            this.xrLabel35.Location = new System.Drawing.Point(0, 0);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel35.ParentStyleUsing.UseBorders = false;
            this.xrLabel35.ParentStyleUsing.UseFont = false;
            this.xrLabel35.Size = new System.Drawing.Size(0x80, 30);
            this.xrLabel35.Text = "项目用途";
            this.xrLabel35.TextAlignment = TextAlignment.MiddleLeft;
            this.cheFDCKF.Borders = BorderSide.Bottom | BorderSide.Right;
            this.cheFDCKF.Font = new System.Drawing.Font("宋体", 10.5f);
            this.cheFDCKF.Location = new System.Drawing.Point(0x80, 0);
            this.cheFDCKF.Name = "cheFDCKF";
            this.cheFDCKF.ParentStyleUsing.UseBorders = false;
            this.cheFDCKF.ParentStyleUsing.UseFont = false;
            this.cheFDCKF.Size = new System.Drawing.Size(0x5b, 30);
            this.cheFDCKF.Text = "房地产开发";
            this.cheFDCKF.TextAlignment = TextAlignment.MiddleLeft;
            this.cheQT.Borders = BorderSide.Bottom | BorderSide.Right;
            this.cheQT.Font = new System.Drawing.Font("宋体", 10.5f);
            this.cheQT.Location = new System.Drawing.Point(0xdb, 0);
            this.cheQT.Name = "cheQT";
            this.cheQT.ParentStyleUsing.UseBorders = false;
            this.cheQT.ParentStyleUsing.UseFont = false;
            this.cheQT.Size = new System.Drawing.Size(0x97, 30);
            this.cheQT.Text = "其他（划√选择）";
            this.cheQT.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel37.Borders = BorderSide.Bottom | BorderSide.Left | BorderSide.Right;
            this.xrLabel37.Font = new System.Drawing.Font("宋体", 10f);
            this.xrLabel37.Location = new System.Drawing.Point(0, 30);
            this.xrLabel37.Name = "xrLabel37";
            this.xrLabel37.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel37.ParentStyleUsing.UseBorders = false;
            this.xrLabel37.ParentStyleUsing.UseFont = false;
            this.xrLabel37.Size = new System.Drawing.Size(0x80, 0x26);
            this.xrLabel37.Text = "土地使用证发放单位";
            this.xrLabel37.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel39.Borders = BorderSide.Bottom | BorderSide.Left | BorderSide.Right;
            this.xrLabel39.Font = new System.Drawing.Font("宋体", 10.5f);
            this.xrLabel39.Location = new System.Drawing.Point(0xf9, 30);
            this.xrLabel39.Name = "xrLabel39";
            this.xrLabel39.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel39.ParentStyleUsing.UseBorders = false;
            this.xrLabel39.ParentStyleUsing.UseFont = false;
            this.xrLabel39.Size = new System.Drawing.Size(0x62, 0x26);
            this.xrLabel39.Text = "土地证面积";
            this.xrLabel39.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel40.Borders = BorderSide.Bottom | BorderSide.Left | BorderSide.Right;
            this.xrLabel40.Font = new System.Drawing.Font("宋体", 10.5f);
            this.xrLabel40.Location = new System.Drawing.Point(0x15b, 30);
            this.xrLabel40.Name = "xrLabel40";
            this.xrLabel40.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel40.ParentStyleUsing.UseBorders = false;
            this.xrLabel40.ParentStyleUsing.UseFont = false;
            this.xrLabel40.Size = new System.Drawing.Size(0x79, 0x26);
            this.xrLabel40.Text = "原已开发土地面积";
            this.xrLabel40.TextAlignment = TextAlignment.MiddleRight;
            this.xrLabel41.Borders = BorderSide.Bottom | BorderSide.Left | BorderSide.Right;
            this.xrLabel41.Font = new System.Drawing.Font("宋体", 10.5f);
            this.xrLabel41.Location = new System.Drawing.Point(0x1d4, 30);
            this.xrLabel41.Name = "xrLabel41";
            this.xrLabel41.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel41.ParentStyleUsing.UseBorders = false;
            this.xrLabel41.ParentStyleUsing.UseFont = false;
            this.xrLabel41.Size = new System.Drawing.Size(0x79, 0x26);
            this.xrLabel41.Text = "本项目开发土地面积";
            this.xrLabel41.TextAlignment = TextAlignment.MiddleRight;
            this.xrLabel42.Borders = BorderSide.Bottom | BorderSide.Left | BorderSide.Right;
            this.xrLabel42.Font = new System.Drawing.Font("宋体", 10.5f);
            this.xrLabel42.Location = new System.Drawing.Point(0x24d, 30);
            this.xrLabel42.Name = "xrLabel42";
            this.xrLabel42.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel42.ParentStyleUsing.UseBorders = false;
            this.xrLabel42.ParentStyleUsing.UseFont = false;
            this.xrLabel42.Size = new System.Drawing.Size(0x8d, 0x26);
            this.xrLabel42.Text = "待开发面积";
            this.xrLabel42.TextAlignment = TextAlignment.MiddleLeft;
            this.Detail.Controls.AddRange(new XRControl[] { this.xrTable2 });
            this.Detail.Height = 0x16;
            this.Detail.Name = "Detail";
            this.xrTable2.Location = new System.Drawing.Point(0, 0);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new XRTableRow[] { this.xrTableRow2 });
            this.xrTable2.Size = new System.Drawing.Size(730, 0x16);
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] { this.TDSYZQKs0lstFZDW, this.TDSYZQKs0lstBH, this.TDSYZQKs0lstMJ, this.TDSYZQKs0lstYYKFTDMJ, this.TDSYZQKs0lstBXMKFTDMJ, this.TDSYZQKs0lstDKFTDMJ });
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Size = new System.Drawing.Size(730, 0x16);
            this.TDSYZQKs0lstFZDW.Borders = BorderSide.Bottom | BorderSide.Left | BorderSide.Right;
            this.TDSYZQKs0lstFZDW.Font = new System.Drawing.Font("宋体", 10.5f);
            this.TDSYZQKs0lstFZDW.Location = new System.Drawing.Point(0, 0);
            this.TDSYZQKs0lstFZDW.Name = "TDSYZQKs0lstFZDW";
            this.TDSYZQKs0lstFZDW.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.TDSYZQKs0lstFZDW.ParentStyleUsing.UseBorders = false;
            this.TDSYZQKs0lstFZDW.ParentStyleUsing.UseFont = false;
            this.TDSYZQKs0lstFZDW.Size = new System.Drawing.Size(0x80, 0x16);
            this.TDSYZQKs0lstFZDW.TextAlignment = TextAlignment.MiddleCenter;
            this.TDSYZQKs0lstBH.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top;
            this.TDSYZQKs0lstBH.Font = new System.Drawing.Font("宋体", 10.5f);
            this.TDSYZQKs0lstBH.Location = new System.Drawing.Point(0x80, 0);
            this.TDSYZQKs0lstBH.Name = "TDSYZQKs0lstBH";
            this.TDSYZQKs0lstBH.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.TDSYZQKs0lstBH.ParentStyleUsing.UseBorders = false;
            this.TDSYZQKs0lstBH.ParentStyleUsing.UseFont = false;
            this.TDSYZQKs0lstBH.Size = new System.Drawing.Size(0x79, 0x16);
            this.TDSYZQKs0lstBH.TextAlignment = TextAlignment.MiddleCenter;
            this.TDSYZQKs0lstMJ.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top;
            this.TDSYZQKs0lstMJ.Font = new System.Drawing.Font("宋体", 10.5f);
            this.TDSYZQKs0lstMJ.Location = new System.Drawing.Point(0xf9, 0);
            this.TDSYZQKs0lstMJ.Name = "TDSYZQKs0lstMJ";
            this.TDSYZQKs0lstMJ.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.TDSYZQKs0lstMJ.ParentStyleUsing.UseBorders = false;
            this.TDSYZQKs0lstMJ.ParentStyleUsing.UseFont = false;
            this.TDSYZQKs0lstMJ.Size = new System.Drawing.Size(0x62, 0x16);
            this.TDSYZQKs0lstMJ.TextAlignment = TextAlignment.MiddleRight;
            this.TDSYZQKs0lstYYKFTDMJ.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top;
            this.TDSYZQKs0lstYYKFTDMJ.Font = new System.Drawing.Font("宋体", 10.5f);
            this.TDSYZQKs0lstYYKFTDMJ.Location = new System.Drawing.Point(0x15b, 0);
            this.TDSYZQKs0lstYYKFTDMJ.Name = "TDSYZQKs0lstYYKFTDMJ";
            this.TDSYZQKs0lstYYKFTDMJ.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.TDSYZQKs0lstYYKFTDMJ.ParentStyleUsing.UseBorders = false;
            this.TDSYZQKs0lstYYKFTDMJ.ParentStyleUsing.UseFont = false;
            this.TDSYZQKs0lstYYKFTDMJ.Size = new System.Drawing.Size(0x79, 0x16);
            this.TDSYZQKs0lstYYKFTDMJ.TextAlignment = TextAlignment.MiddleRight;
            this.TDSYZQKs0lstBXMKFTDMJ.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top;
            this.TDSYZQKs0lstBXMKFTDMJ.Font = new System.Drawing.Font("宋体", 10.5f);
            this.TDSYZQKs0lstBXMKFTDMJ.Location = new System.Drawing.Point(0x1d4, 0);
            this.TDSYZQKs0lstBXMKFTDMJ.Name = "TDSYZQKs0lstBXMKFTDMJ";
            this.TDSYZQKs0lstBXMKFTDMJ.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.TDSYZQKs0lstBXMKFTDMJ.ParentStyleUsing.UseBorders = false;
            this.TDSYZQKs0lstBXMKFTDMJ.ParentStyleUsing.UseFont = false;
            this.TDSYZQKs0lstBXMKFTDMJ.Size = new System.Drawing.Size(0x79, 0x16);
            this.TDSYZQKs0lstBXMKFTDMJ.TextAlignment = TextAlignment.MiddleRight;
            this.TDSYZQKs0lstDKFTDMJ.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top;
            this.TDSYZQKs0lstDKFTDMJ.Font = new System.Drawing.Font("宋体", 10.5f);
            this.TDSYZQKs0lstDKFTDMJ.Location = new System.Drawing.Point(0x24c, 0);
            this.TDSYZQKs0lstDKFTDMJ.Name = "TDSYZQKs0lstDKFTDMJ";
            this.TDSYZQKs0lstDKFTDMJ.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.TDSYZQKs0lstDKFTDMJ.ParentStyleUsing.UseBorders = false;
            this.TDSYZQKs0lstDKFTDMJ.ParentStyleUsing.UseFont = false;
            this.TDSYZQKs0lstDKFTDMJ.Size = new System.Drawing.Size(0x8e, 0x16);
            this.TDSYZQKs0lstDKFTDMJ.TextAlignment = TextAlignment.MiddleRight;
            this.PageFooter.Controls.AddRange(new XRControl[] { this.xrTable1 });
            this.PageFooter.Height = 0x17;
            this.PageFooter.Name = "PageFooter";
            this.xrTable1.Location = new System.Drawing.Point(0, 0);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new XRTableRow[] { this.xrTableRow1 });
            this.xrTable1.Size = new System.Drawing.Size(730, 0x17);
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] { this.xrTableCell1, this.xrTableCell2, this.TDSYZQKs0sumMJ, this.TDSYZQKs0sumYYKFTDMJ, this.TDSYZQKs0sumBXMKFTDMJ, this.TDSYZQKs0sumDKFTDMJ });
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Size = new System.Drawing.Size(730, 0x17);
            this.xrTableCell1.Borders = BorderSide.Bottom | BorderSide.Left | BorderSide.Right;
            this.xrTableCell1.Font = new System.Drawing.Font("宋体", 10.5f);
            this.xrTableCell1.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrTableCell1.ParentStyleUsing.UseBorders = false;
            this.xrTableCell1.ParentStyleUsing.UseFont = false;
            this.xrTableCell1.Size = new System.Drawing.Size(0x80, 0x17);
            this.xrTableCell1.Text = "合计";
            this.xrTableCell1.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell2.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top;
            this.xrTableCell2.Font = new System.Drawing.Font("宋体", 10.5f);
            this.xrTableCell2.Location = new System.Drawing.Point(0x80, 0);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrTableCell2.ParentStyleUsing.UseBorders = false;
            this.xrTableCell2.ParentStyleUsing.UseFont = false;
            this.xrTableCell2.Size = new System.Drawing.Size(0x79, 0x17);
            this.xrTableCell2.Text = "——";
            this.xrTableCell2.TextAlignment = TextAlignment.MiddleRight;
            this.TDSYZQKs0sumMJ.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top;
            this.TDSYZQKs0sumMJ.Font = new System.Drawing.Font("宋体", 10.5f);
            this.TDSYZQKs0sumMJ.Location = new System.Drawing.Point(0xf9, 0);
            this.TDSYZQKs0sumMJ.Name = "TDSYZQKs0sumMJ";
            this.TDSYZQKs0sumMJ.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.TDSYZQKs0sumMJ.ParentStyleUsing.UseBorders = false;
            this.TDSYZQKs0sumMJ.ParentStyleUsing.UseFont = false;
            this.TDSYZQKs0sumMJ.Size = new System.Drawing.Size(0x62, 0x17);
            this.TDSYZQKs0sumMJ.TextAlignment = TextAlignment.MiddleRight;
            this.TDSYZQKs0sumYYKFTDMJ.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top;
            this.TDSYZQKs0sumYYKFTDMJ.Font = new System.Drawing.Font("宋体", 10.5f);
            this.TDSYZQKs0sumYYKFTDMJ.Location = new System.Drawing.Point(0x15b, 0);
            this.TDSYZQKs0sumYYKFTDMJ.Name = "TDSYZQKs0sumYYKFTDMJ";
            this.TDSYZQKs0sumYYKFTDMJ.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.TDSYZQKs0sumYYKFTDMJ.ParentStyleUsing.UseBorders = false;
            this.TDSYZQKs0sumYYKFTDMJ.ParentStyleUsing.UseFont = false;
            this.TDSYZQKs0sumYYKFTDMJ.Size = new System.Drawing.Size(0x79, 0x17);
            this.TDSYZQKs0sumYYKFTDMJ.TextAlignment = TextAlignment.MiddleRight;
            this.TDSYZQKs0sumBXMKFTDMJ.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top;
            this.TDSYZQKs0sumBXMKFTDMJ.Font = new System.Drawing.Font("宋体", 10.5f);
            this.TDSYZQKs0sumBXMKFTDMJ.Location = new System.Drawing.Point(0x1d4, 0);
            this.TDSYZQKs0sumBXMKFTDMJ.Name = "TDSYZQKs0sumBXMKFTDMJ";
            this.TDSYZQKs0sumBXMKFTDMJ.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.TDSYZQKs0sumBXMKFTDMJ.ParentStyleUsing.UseBorders = false;
            this.TDSYZQKs0sumBXMKFTDMJ.ParentStyleUsing.UseFont = false;
            this.TDSYZQKs0sumBXMKFTDMJ.Size = new System.Drawing.Size(0x79, 0x17);
            this.TDSYZQKs0sumBXMKFTDMJ.TextAlignment = TextAlignment.MiddleRight;
            this.TDSYZQKs0sumDKFTDMJ.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top;
            this.TDSYZQKs0sumDKFTDMJ.Font = new System.Drawing.Font("宋体", 10.5f);
            this.TDSYZQKs0sumDKFTDMJ.Location = new System.Drawing.Point(0x24d, 0);
            this.TDSYZQKs0sumDKFTDMJ.Name = "TDSYZQKs0sumDKFTDMJ";
            this.TDSYZQKs0sumDKFTDMJ.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.TDSYZQKs0sumDKFTDMJ.ParentStyleUsing.UseBorders = false;
            this.TDSYZQKs0sumDKFTDMJ.ParentStyleUsing.UseFont = false;
            this.TDSYZQKs0sumDKFTDMJ.Size = new System.Drawing.Size(0x8d, 0x17);
            this.TDSYZQKs0sumDKFTDMJ.TextAlignment = TextAlignment.MiddleRight;
            base.Bands.AddRange(new Band[] { this.PageHeader, this.Detail, this.PageFooter });
            base.Margins = new Margins(50, 0x2b, 100, 100);
            base.PageHeight = 0x491;
            base.PageWidth = 0x33b;
            base.PaperKind = PaperKind.A4;
            ((ISupportInitialize)this.xrTable2).EndInit();
            ((ISupportInitialize)this.xrTable1).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
