using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace PeldaLin.GARVODOR.FTDeclaration
{
    partial class GDZYSReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.xrTable2 = new XRTable();
            this.xrTableRow5 = new XRTableRow();
            this.txtZDLX = new XRTableCell();
            this.txtJSMJ = new XRTableCell();
            this.txtDWSE = new XRTableCell();
            this.txtJZSE = new XRTableCell();
            this.txtJMSE = new XRTableCell();
            this.txtYNSE = new XRTableCell();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.txtNSRQC = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.txtDJZCLX_DM = new XRTableCell();
            this.xrTableRow12 = new XRTableRow();
            this.xrTableCell40 = new XRTableCell();
            this.txtNSRDZ = new XRTableCell();
            this.xrTableCell42 = new XRTableCell();
            this.txtYZBM = new XRTableCell();
            this.xrTableRow11 = new XRTableRow();
            this.xrTableCell35 = new XRTableCell();
            this.txtJBRXM = new XRTableCell();
            this.xrTableCell37 = new XRTableCell();
            this.txtLXDH = new XRTableCell();
            this.xrTableRow10 = new XRTableRow();
            this.xrTableCell31 = new XRTableCell();
            this.txtYH_DM = new XRTableCell();
            this.xrTableCell33 = new XRTableCell();
            this.txtYHZH = new XRTableCell();
            this.xrTableRow9 = new XRTableRow();
            this.xrTableCell25 = new XRTableCell();
            this.txtZDWZ = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.txtSWJG = new XRTableCell();
            this.xrTableRow8 = new XRTableRow();
            this.xrTableCell18 = new XRTableCell();
            this.txtPZZDWH = new XRTableCell();
            this.xrTableCell20 = new XRTableCell();
            this.txtZDYT = new XRTableCell();
            this.xrTableRow7 = new XRTableRow();
            this.xrTableCell8 = new XRTableCell();
            this.txtZDMJ = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.txtJDRQ = new XRTableCell();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell3 = new XRTableCell();
            this.txtSJZDMJ = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.txtSJZDRQ = new XRTableCell();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.xrLabel1 = new XRLabel();
            this.NSRSBH = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.ReportHeader = new ReportHeaderBand();
            this.txtNSRSBH = new XRLabel();
            this.xrTable3 = new XRTable();
            this.xrTableRow13 = new XRTableRow();
            this.xrTableCell48 = new XRTableCell();
            this.sumJSMJ = new XRTableCell();
            this.sumDWSE = new XRTableCell();
            this.sumJZSE = new XRTableCell();
            this.sumJMSE = new XRTableCell();
            this.sumYNSE = new XRTableCell();
            this.xrTableRow14 = new XRTableRow();
            this.xrTableCell54 = new XRTableCell();
            this.HJsumYNSE = new XRTableCell();
            this.ReportFooter = new ReportFooterBand();
            this.xrTable4 = new XRTable();
            this.xrTableRow41 = new XRTableRow();
            this.xrTableCell73 = new XRTableCell();
            this.xrTableCell74 = new XRTableCell();
            this.xrTableRow42 = new XRTableRow();
            this.xrTableCell75 = new XRTableCell();
            this.xrTableCell76 = new XRTableCell();
            this.xrTableCell77 = new XRTableCell();
            this.xrTableCell78 = new XRTableCell();
            this.xrTableCell79 = new XRTableCell();
            this.xrTableRow43 = new XRTableRow();
            this.xrTableCell80 = new XRTableCell();
            this.xrTableCell81 = new XRTableCell();
            this.xrTableCell82 = new XRTableCell();
            this.xrTableCell83 = new XRTableCell();
            this.xrTableCell84 = new XRTableCell();
            this.xrTableRow45 = new XRTableRow();
            this.xrTableCell85 = new XRTableCell();
            this.xrTableCell86 = new XRTableCell();
            this.xrTableCell87 = new XRTableCell();
            this.xrTableCell88 = new XRTableCell();
            this.xrTableCell89 = new XRTableCell();
            this.xrTableCell90 = new XRTableCell();
            this.xrTableCell91 = new XRTableCell();
            this.xrTableRow21 = new XRTableRow();
            this.xrTableCell401 = new XRTableCell();
            this.xrTableCell429 = new XRTableCell();
            this.xrTableCell430 = new XRTableCell();
            this.xrTableCell431 = new XRTableCell();
            this.xrTableCell432 = new XRTableCell();
            this.xrTableCell433 = new XRTableCell();
            this.xrTableCell434 = new XRTableCell();
            this.xrTableRow44 = new XRTableRow();
            this.xrTableCell92 = new XRTableCell();
            this.xrTableCell93 = new XRTableCell();
            this.xrTableCell94 = new XRTableCell();
            this.xrTableRow46 = new XRTableRow();
            this.xrTableCell95 = new XRTableCell();
            this.xrTableCell423 = new XRTableCell();
            this.xrTableCell424 = new XRTableCell();
            this.xrTableCell425 = new XRTableCell();
            this.xrTableCell426 = new XRTableCell();
            this.xrTableCell427 = new XRTableCell();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell428 = new XRTableCell();
            this.GroupHeader1 = new GroupHeaderBand();
            this.GroupFooter1 = new GroupFooterBand();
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
            this.xrTable2.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom)));
            this.xrTable2.Location = new Point(25, 0);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.ParentStyleUsing.UseBorders = false;
            this.xrTable2.Rows.AddRange(new XRTableRow[] { this.xrTableRow5 });
            this.xrTable2.Size = new Size(683, 27);
            this.xrTable2.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] {
                this.txtZDLX,
                this.txtJSMJ,
                this.txtDWSE,
                this.txtJZSE,
                this.txtJMSE,
                this.txtYNSE});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Size = new Size(683, 27);
            // 
            // txtZDLX
            // 
            this.txtZDLX.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtZDLX.Location = new Point(0, 0);
            this.txtZDLX.Name = "txtZDLX";
            this.txtZDLX.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtZDLX.ParentStyleUsing.UseFont = false;
            this.txtZDLX.Size = new Size(100, 27);
            this.txtZDLX.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // txtJSMJ
            // 
            this.txtJSMJ.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtJSMJ.Location = new Point(100, 0);
            this.txtJSMJ.Name = "txtJSMJ";
            this.txtJSMJ.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtJSMJ.ParentStyleUsing.UseFont = false;
            this.txtJSMJ.Size = new Size(115, 27);
            this.txtJSMJ.TextAlignment = TextAlignment.MiddleRight;
            // 
            // txtDWSE
            // 
            this.txtDWSE.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDWSE.Location = new Point(215, 0);
            this.txtDWSE.Name = "txtDWSE";
            this.txtDWSE.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtDWSE.ParentStyleUsing.UseFont = false;
            this.txtDWSE.Size = new Size(116, 27);
            this.txtDWSE.TextAlignment = TextAlignment.MiddleRight;
            // 
            // txtJZSE
            // 
            this.txtJZSE.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtJZSE.Location = new Point(331, 0);
            this.txtJZSE.Name = "txtJZSE";
            this.txtJZSE.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtJZSE.ParentStyleUsing.UseFont = false;
            this.txtJZSE.Size = new Size(117, 27);
            this.txtJZSE.TextAlignment = TextAlignment.MiddleRight;
            // 
            // txtJMSE
            // 
            this.txtJMSE.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtJMSE.Location = new Point(448, 0);
            this.txtJMSE.Name = "txtJMSE";
            this.txtJMSE.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtJMSE.ParentStyleUsing.UseFont = false;
            this.txtJMSE.Size = new Size(109, 27);
            this.txtJMSE.TextAlignment = TextAlignment.MiddleRight;
            // 
            // txtYNSE
            // 
            this.txtYNSE.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtYNSE.Location = new Point(557, 0);
            this.txtYNSE.Name = "txtYNSE";
            this.txtYNSE.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtYNSE.ParentStyleUsing.UseFont = false;
            this.txtYNSE.Size = new Size(126, 27);
            this.txtYNSE.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = BorderSide.All;
            this.xrTable1.Location = new Point(25, 0);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.ParentStyleUsing.UseBorders = false;
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
                this.xrTableRow1,
                this.xrTableRow12,
                this.xrTableRow11,
                this.xrTableRow10,
                this.xrTableRow9,
                this.xrTableRow8,
                this.xrTableRow7,
                this.xrTableRow6,
                this.xrTableRow4});
            this.xrTable1.Size = new Size(683, 243);
            this.xrTable1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell1,
                this.txtNSRQC,
                this.xrTableCell2,
                this.txtDJZCLX_DM});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Size = new Size(683, 27);
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell1.Location = new Point(0, 0);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell1.ParentStyleUsing.UseFont = false;
            this.xrTableCell1.Size = new Size(99, 27);
            this.xrTableCell1.Text = "纳税人全称";
            this.xrTableCell1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // txtNSRQC
            // 
            this.txtNSRQC.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtNSRQC.Location = new Point(99, 0);
            this.txtNSRQC.Name = "txtNSRQC";
            this.txtNSRQC.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtNSRQC.ParentStyleUsing.UseFont = false;
            this.txtNSRQC.Size = new Size(300, 27);
            this.txtNSRQC.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell2.Location = new Point(399, 0);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell2.ParentStyleUsing.UseFont = false;
            this.xrTableCell2.Size = new Size(99, 27);
            this.xrTableCell2.Text = "经 济 类 型";
            this.xrTableCell2.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // txtDJZCLX_DM
            // 
            this.txtDJZCLX_DM.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtDJZCLX_DM.Location = new Point(498, 0);
            this.txtDJZCLX_DM.Name = "txtDJZCLX_DM";
            this.txtDJZCLX_DM.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtDJZCLX_DM.ParentStyleUsing.UseFont = false;
            this.txtDJZCLX_DM.Size = new Size(185, 27);
            this.txtDJZCLX_DM.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell40,
                this.txtNSRDZ,
                this.xrTableCell42,
                this.txtYZBM});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Size = new Size(683, 27);
            // 
            // xrTableCell40
            // 
            this.xrTableCell40.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell40.Location = new Point(0, 0);
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell40.ParentStyleUsing.UseFont = false;
            this.xrTableCell40.Size = new Size(99, 27);
            this.xrTableCell40.Text = "纳税人地址";
            this.xrTableCell40.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // txtNSRDZ
            // 
            this.txtNSRDZ.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtNSRDZ.Location = new Point(99, 0);
            this.txtNSRDZ.Name = "txtNSRDZ";
            this.txtNSRDZ.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtNSRDZ.ParentStyleUsing.UseFont = false;
            this.txtNSRDZ.Size = new Size(300, 27);
            this.txtNSRDZ.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell42.Location = new Point(399, 0);
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell42.ParentStyleUsing.UseFont = false;
            this.xrTableCell42.Size = new Size(99, 27);
            this.xrTableCell42.Text = "邮 政 编 码";
            this.xrTableCell42.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // txtYZBM
            // 
            this.txtYZBM.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtYZBM.Location = new Point(498, 0);
            this.txtYZBM.Name = "txtYZBM";
            this.txtYZBM.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtYZBM.ParentStyleUsing.UseFont = false;
            this.txtYZBM.Size = new Size(185, 27);
            this.txtYZBM.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell35,
                this.txtJBRXM,
                this.xrTableCell37,
                this.txtLXDH});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Size = new Size(683, 27);
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell35.Location = new Point(0, 0);
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell35.ParentStyleUsing.UseFont = false;
            this.xrTableCell35.Size = new Size(99, 27);
            this.xrTableCell35.Text = "经办人姓名";
            this.xrTableCell35.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // txtJBRXM
            // 
            this.txtJBRXM.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtJBRXM.Location = new Point(99, 0);
            this.txtJBRXM.Name = "txtJBRXM";
            this.txtJBRXM.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtJBRXM.ParentStyleUsing.UseFont = false;
            this.txtJBRXM.Size = new Size(300, 27);
            this.txtJBRXM.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell37.Location = new Point(399, 0);
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell37.ParentStyleUsing.UseFont = false;
            this.xrTableCell37.Size = new Size(99, 27);
            this.xrTableCell37.Text = "联 系 电 话";
            this.xrTableCell37.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // txtLXDH
            // 
            this.txtLXDH.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtLXDH.Location = new Point(498, 0);
            this.txtLXDH.Name = "txtLXDH";
            this.txtLXDH.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtLXDH.ParentStyleUsing.UseFont = false;
            this.txtLXDH.Size = new Size(185, 27);
            this.txtLXDH.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell31,
                this.txtYH_DM,
                this.xrTableCell33,
                this.txtYHZH});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Size = new Size(683, 27);
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell31.Location = new Point(0, 0);
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell31.ParentStyleUsing.UseFont = false;
            this.xrTableCell31.Size = new Size(99, 27);
            this.xrTableCell31.Text = "开 户 银 行";
            this.xrTableCell31.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // txtYH_DM
            // 
            this.txtYH_DM.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtYH_DM.Location = new Point(99, 0);
            this.txtYH_DM.Name = "txtYH_DM";
            this.txtYH_DM.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtYH_DM.ParentStyleUsing.UseFont = false;
            this.txtYH_DM.Size = new Size(300, 27);
            this.txtYH_DM.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell33.Location = new Point(399, 0);
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell33.ParentStyleUsing.UseFont = false;
            this.xrTableCell33.Size = new Size(99, 27);
            this.xrTableCell33.Text = "银 行 帐 号";
            this.xrTableCell33.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // txtYHZH
            // 
            this.txtYHZH.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtYHZH.Location = new Point(498, 0);
            this.txtYHZH.Name = "txtYHZH";
            this.txtYHZH.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtYHZH.ParentStyleUsing.UseFont = false;
            this.txtYHZH.Size = new Size(185, 27);
            this.txtYHZH.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell25,
                this.txtZDWZ,
                this.xrTableCell13,
                this.txtSWJG});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Size = new Size(683, 27);
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell25.Location = new Point(0, 0);
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell25.ParentStyleUsing.UseFont = false;
            this.xrTableCell25.Size = new Size(99, 27);
            this.xrTableCell25.Text = "占 地 位 置";
            this.xrTableCell25.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // txtZDWZ
            // 
            this.txtZDWZ.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtZDWZ.Location = new Point(99, 0);
            this.txtZDWZ.Name = "txtZDWZ";
            this.txtZDWZ.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtZDWZ.ParentStyleUsing.UseFont = false;
            this.txtZDWZ.Size = new Size(300, 27);
            this.txtZDWZ.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell13.Location = new Point(399, 0);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell13.ParentStyleUsing.UseFont = false;
            this.xrTableCell13.Size = new Size(99, 27);
            this.xrTableCell13.Text = "税务机关";
            this.xrTableCell13.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // txtSWJG
            // 
            this.txtSWJG.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtSWJG.Location = new Point(498, 0);
            this.txtSWJG.Name = "txtSWJG";
            this.txtSWJG.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtSWJG.ParentStyleUsing.UseFont = false;
            this.txtSWJG.Size = new Size(185, 27);
            this.txtSWJG.Text = "   ";
            this.txtSWJG.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell18,
                this.txtPZZDWH,
                this.xrTableCell20,
                this.txtZDYT});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Size = new Size(683, 27);
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell18.Location = new Point(0, 0);
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell18.ParentStyleUsing.UseFont = false;
            this.xrTableCell18.Size = new Size(99, 27);
            this.xrTableCell18.Text = "批准占地文号";
            this.xrTableCell18.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // txtPZZDWH
            // 
            this.txtPZZDWH.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtPZZDWH.Location = new Point(99, 0);
            this.txtPZZDWH.Name = "txtPZZDWH";
            this.txtPZZDWH.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtPZZDWH.ParentStyleUsing.UseFont = false;
            this.txtPZZDWH.Size = new Size(300, 27);
            this.txtPZZDWH.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell20.Location = new Point(399, 0);
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell20.ParentStyleUsing.UseFont = false;
            this.xrTableCell20.Size = new Size(99, 27);
            this.xrTableCell20.Text = "占 地 用 途";
            this.xrTableCell20.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // txtZDYT
            // 
            this.txtZDYT.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtZDYT.Location = new Point(498, 0);
            this.txtZDYT.Name = "txtZDYT";
            this.txtZDYT.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtZDYT.ParentStyleUsing.UseFont = false;
            this.txtZDYT.Size = new Size(185, 27);
            this.txtZDYT.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell8,
                this.txtZDMJ,
                this.xrTableCell16,
                this.txtJDRQ});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Size = new Size(683, 27);
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell8.Location = new Point(0, 0);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell8.ParentStyleUsing.UseFont = false;
            this.xrTableCell8.Size = new Size(99, 27);
            this.xrTableCell8.Text = "批准占地面积";
            this.xrTableCell8.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // txtZDMJ
            // 
            this.txtZDMJ.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtZDMJ.Location = new Point(99, 0);
            this.txtZDMJ.Name = "txtZDMJ";
            this.txtZDMJ.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtZDMJ.ParentStyleUsing.UseFont = false;
            this.txtZDMJ.Size = new Size(300, 27);
            this.txtZDMJ.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell16.Location = new Point(399, 0);
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell16.ParentStyleUsing.UseFont = false;
            this.xrTableCell16.Size = new Size(99, 27);
            this.xrTableCell16.Text = "批准占地日期";
            this.xrTableCell16.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // txtJDRQ
            // 
            this.txtJDRQ.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtJDRQ.Location = new Point(498, 0);
            this.txtJDRQ.Name = "txtJDRQ";
            this.txtJDRQ.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtJDRQ.ParentStyleUsing.UseFont = false;
            this.txtJDRQ.Size = new Size(185, 27);
            this.txtJDRQ.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell3,
                this.txtSJZDMJ,
                this.xrTableCell6,
                this.txtSJZDRQ});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Size = new Size(683, 27);
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell3.Location = new Point(0, 0);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell3.ParentStyleUsing.UseFont = false;
            this.xrTableCell3.Size = new Size(99, 27);
            this.xrTableCell3.Text = "实际占地面积";
            this.xrTableCell3.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // txtSJZDMJ
            // 
            this.txtSJZDMJ.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtSJZDMJ.Location = new Point(99, 0);
            this.txtSJZDMJ.Name = "txtSJZDMJ";
            this.txtSJZDMJ.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtSJZDMJ.ParentStyleUsing.UseFont = false;
            this.txtSJZDMJ.Size = new Size(300, 27);
            this.txtSJZDMJ.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell6.Location = new Point(399, 0);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell6.ParentStyleUsing.UseFont = false;
            this.xrTableCell6.Size = new Size(99, 27);
            this.xrTableCell6.Text = "实际占地日期";
            this.xrTableCell6.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // txtSJZDRQ
            // 
            this.txtSJZDRQ.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtSJZDRQ.Location = new Point(498, 0);
            this.txtSJZDRQ.Name = "txtSJZDRQ";
            this.txtSJZDRQ.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtSJZDRQ.ParentStyleUsing.UseFont = false;
            this.txtSJZDRQ.Size = new Size(185, 27);
            this.txtSJZDRQ.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell4,
                this.xrTableCell10,
                this.xrTableCell11,
                this.xrTableCell5,
                this.xrTableCell7,
                this.xrTableCell9});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Size = new Size(683, 27);
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell4.Location = new Point(0, 0);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell4.ParentStyleUsing.UseFont = false;
            this.xrTableCell4.Size = new Size(100, 27);
            this.xrTableCell4.Text = "占地类型";
            this.xrTableCell4.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell10.Location = new Point(100, 0);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell10.ParentStyleUsing.UseFont = false;
            this.xrTableCell10.Size = new Size(115, 27);
            this.xrTableCell10.Text = "计税面积";
            this.xrTableCell10.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell11.Location = new Point(215, 0);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell11.ParentStyleUsing.UseFont = false;
            this.xrTableCell11.Size = new Size(116, 27);
            this.xrTableCell11.Text = "单位税额";
            this.xrTableCell11.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell5.Location = new Point(331, 0);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell5.ParentStyleUsing.UseFont = false;
            this.xrTableCell5.Size = new Size(117, 27);
            this.xrTableCell5.Text = "计征税额";
            this.xrTableCell5.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell7.Location = new Point(448, 0);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell7.ParentStyleUsing.UseFont = false;
            this.xrTableCell7.Size = new Size(109, 27);
            this.xrTableCell7.Text = "减免税额";
            this.xrTableCell7.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell9.Location = new Point(557, 0);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell9.ParentStyleUsing.UseFont = false;
            this.xrTableCell9.Size = new Size(126, 27);
            this.xrTableCell9.Text = "应纳税额";
            this.xrTableCell9.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new Font("宋体", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel1.Location = new Point(167, 8);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.ParentStyleUsing.UseFont = false;
            this.xrLabel1.Size = new Size(408, 25);
            this.xrLabel1.Text = "耕地占用税纳税申报表";
            this.xrLabel1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // NSRSBH
            // 
            this.NSRSBH.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.NSRSBH.Location = new Point(25, 75);
            this.NSRSBH.Name = "NSRSBH";
            this.NSRSBH.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.NSRSBH.ParentStyleUsing.UseFont = false;
            this.NSRSBH.Size = new Size(108, 25);
            this.NSRSBH.Text = "纳税人识别号：";
            this.NSRSBH.TextAlignment = TextAlignment.BottomCenter;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel9.Location = new Point(375, 75);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.ParentStyleUsing.UseFont = false;
            this.xrLabel9.Size = new Size(325, 25);
            this.xrLabel9.Text = "面积单位：平方米\u3000金额单位：元（列至角分）";
            this.xrLabel9.TextAlignment = TextAlignment.BottomCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] {
                this.txtNSRSBH,
                this.xrLabel9,
                this.NSRSBH,
                this.xrLabel1});
            this.ReportHeader.Name = "ReportHeader";
            // 
            // txtNSRSBH
            // 
            this.txtNSRSBH.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtNSRSBH.Location = new Point(133, 75);
            this.txtNSRSBH.Name = "txtNSRSBH";
            this.txtNSRSBH.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtNSRSBH.ParentStyleUsing.UseFont = false;
            this.txtNSRSBH.Size = new Size(209, 25);
            this.txtNSRSBH.TextAlignment = TextAlignment.BottomLeft;
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom)));
            this.xrTable3.Location = new Point(25, 0);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.ParentStyleUsing.UseBorders = false;
            this.xrTable3.Rows.AddRange(new XRTableRow[] {
                this.xrTableRow13,
                this.xrTableRow14});
            this.xrTable3.Size = new Size(683, 54);
            this.xrTable3.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell48,
                this.sumJSMJ,
                this.sumDWSE,
                this.sumJZSE,
                this.sumJMSE,
                this.sumYNSE});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Size = new Size(683, 27);
            // 
            // xrTableCell48
            // 
            this.xrTableCell48.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell48.Location = new Point(0, 0);
            this.xrTableCell48.Name = "xrTableCell48";
            this.xrTableCell48.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell48.ParentStyleUsing.UseFont = false;
            this.xrTableCell48.Size = new Size(100, 27);
            this.xrTableCell48.Text = "小  计";
            this.xrTableCell48.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // sumJSMJ
            // 
            this.sumJSMJ.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sumJSMJ.Location = new Point(100, 0);
            this.sumJSMJ.Name = "sumJSMJ";
            this.sumJSMJ.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.sumJSMJ.ParentStyleUsing.UseFont = false;
            this.sumJSMJ.Size = new Size(115, 27);
            this.sumJSMJ.TextAlignment = TextAlignment.MiddleRight;
            // 
            // sumDWSE
            // 
            this.sumDWSE.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sumDWSE.Location = new Point(215, 0);
            this.sumDWSE.Name = "sumDWSE";
            this.sumDWSE.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.sumDWSE.ParentStyleUsing.UseFont = false;
            this.sumDWSE.Size = new Size(116, 27);
            this.sumDWSE.TextAlignment = TextAlignment.MiddleRight;
            // 
            // sumJZSE
            // 
            this.sumJZSE.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sumJZSE.Location = new Point(331, 0);
            this.sumJZSE.Name = "sumJZSE";
            this.sumJZSE.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.sumJZSE.ParentStyleUsing.UseFont = false;
            this.sumJZSE.Size = new Size(117, 27);
            this.sumJZSE.TextAlignment = TextAlignment.MiddleRight;
            // 
            // sumJMSE
            // 
            this.sumJMSE.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sumJMSE.Location = new Point(448, 0);
            this.sumJMSE.Name = "sumJMSE";
            this.sumJMSE.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.sumJMSE.ParentStyleUsing.UseFont = false;
            this.sumJMSE.Size = new Size(109, 27);
            this.sumJMSE.TextAlignment = TextAlignment.MiddleRight;
            // 
            // sumYNSE
            // 
            this.sumYNSE.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sumYNSE.Location = new Point(557, 0);
            this.sumYNSE.Name = "sumYNSE";
            this.sumYNSE.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.sumYNSE.ParentStyleUsing.UseFont = false;
            this.sumYNSE.Size = new Size(126, 27);
            this.sumYNSE.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell54,
                this.HJsumYNSE});
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Size = new Size(683, 27);
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.CanGrow = false;
            this.xrTableCell54.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell54.Location = new Point(0, 0);
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell54.ParentStyleUsing.UseFont = false;
            this.xrTableCell54.Size = new Size(100, 27);
            this.xrTableCell54.Text = "应纳合计";
            this.xrTableCell54.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // HJsumYNSE
            // 
            this.HJsumYNSE.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HJsumYNSE.Location = new Point(100, 0);
            this.HJsumYNSE.Name = "HJsumYNSE";
            this.HJsumYNSE.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.HJsumYNSE.ParentStyleUsing.UseFont = false;
            this.HJsumYNSE.Size = new Size(583, 27);
            this.HJsumYNSE.TextAlignment = TextAlignment.MiddleRight;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] {
                this.xrTable4,
                this.xrTable3});
            this.ReportFooter.Height = 365;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrTable4
            // 
            this.xrTable4.Borders = BorderSide.All;
            this.xrTable4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTable4.Location = new Point(25, 54);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.ParentStyleUsing.UseBorders = false;
            this.xrTable4.ParentStyleUsing.UseFont = false;
            this.xrTable4.Rows.AddRange(new XRTableRow[] {
                this.xrTableRow41,
                this.xrTableRow42,
                this.xrTableRow43,
                this.xrTableRow45,
                this.xrTableRow21,
                this.xrTableRow44,
                this.xrTableRow46,
                this.xrTableRow2});
            this.xrTable4.Size = new Size(683, 258);
            this.xrTable4.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow41
            // 
            this.xrTableRow41.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell73,
                this.xrTableCell74});
            this.xrTableRow41.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableRow41.Name = "xrTableRow41";
            this.xrTableRow41.ParentStyleUsing.UseFont = false;
            this.xrTableRow41.Size = new Size(683, 50);
            // 
            // xrTableCell73
            // 
            this.xrTableCell73.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrTableCell73.CanGrow = false;
            this.xrTableCell73.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell73.Location = new Point(0, 0);
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell73.ParentStyleUsing.UseBorders = false;
            this.xrTableCell73.ParentStyleUsing.UseFont = false;
            this.xrTableCell73.Size = new Size(260, 50);
            this.xrTableCell73.Text = "如纳税人填报，由纳税人填写以下各栏";
            this.xrTableCell73.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell74
            // 
            this.xrTableCell74.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom)));
            this.xrTableCell74.CanGrow = false;
            this.xrTableCell74.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell74.Location = new Point(260, 0);
            this.xrTableCell74.Name = "xrTableCell74";
            this.xrTableCell74.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell74.ParentStyleUsing.UseBorders = false;
            this.xrTableCell74.ParentStyleUsing.UseFont = false;
            this.xrTableCell74.Size = new Size(423, 50);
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
            this.xrTableRow42.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableRow42.Name = "xrTableRow42";
            this.xrTableRow42.ParentStyleUsing.UseFont = false;
            this.xrTableRow42.Size = new Size(683, 27);
            // 
            // xrTableCell75
            // 
            this.xrTableCell75.Borders = BorderSide.Left;
            this.xrTableCell75.CanGrow = false;
            this.xrTableCell75.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell75.Location = new Point(0, 0);
            this.xrTableCell75.Name = "xrTableCell75";
            this.xrTableCell75.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell75.ParentStyleUsing.UseBorders = false;
            this.xrTableCell75.ParentStyleUsing.UseFont = false;
            this.xrTableCell75.Size = new Size(130, 27);
            this.xrTableCell75.Text = "会计主管";
            this.xrTableCell75.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell76
            // 
            this.xrTableCell76.Borders = BorderSide.Left;
            this.xrTableCell76.CanGrow = false;
            this.xrTableCell76.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell76.Location = new Point(130, 0);
            this.xrTableCell76.Name = "xrTableCell76";
            this.xrTableCell76.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell76.ParentStyleUsing.UseBorders = false;
            this.xrTableCell76.ParentStyleUsing.UseFont = false;
            this.xrTableCell76.Size = new Size(130, 27);
            this.xrTableCell76.Text = "经办人";
            this.xrTableCell76.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell77
            // 
            this.xrTableCell77.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrTableCell77.CanGrow = false;
            this.xrTableCell77.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell77.Location = new Point(260, 0);
            this.xrTableCell77.Name = "xrTableCell77";
            this.xrTableCell77.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell77.ParentStyleUsing.UseBorders = false;
            this.xrTableCell77.ParentStyleUsing.UseFont = false;
            this.xrTableCell77.Size = new Size(138, 27);
            this.xrTableCell77.Text = "税务代理机构名称";
            this.xrTableCell77.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell78
            // 
            this.xrTableCell78.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrTableCell78.CanGrow = false;
            this.xrTableCell78.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell78.Location = new Point(398, 0);
            this.xrTableCell78.Name = "xrTableCell78";
            this.xrTableCell78.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell78.ParentStyleUsing.UseBorders = false;
            this.xrTableCell78.ParentStyleUsing.UseFont = false;
            this.xrTableCell78.Size = new Size(135, 27);
            this.xrTableCell78.Text = " ";
            this.xrTableCell78.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell79
            // 
            this.xrTableCell79.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right)));
            this.xrTableCell79.CanGrow = false;
            this.xrTableCell79.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell79.Location = new Point(533, 0);
            this.xrTableCell79.Name = "xrTableCell79";
            this.xrTableCell79.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell79.ParentStyleUsing.UseBorders = false;
            this.xrTableCell79.ParentStyleUsing.UseFont = false;
            this.xrTableCell79.Size = new Size(150, 27);
            this.xrTableCell79.Text = " ";
            this.xrTableCell79.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow43
            // 
            this.xrTableRow43.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell80,
                this.xrTableCell81,
                this.xrTableCell82,
                this.xrTableCell83,
                this.xrTableCell84});
            this.xrTableRow43.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableRow43.Name = "xrTableRow43";
            this.xrTableRow43.ParentStyleUsing.UseFont = false;
            this.xrTableRow43.Size = new Size(683, 27);
            // 
            // xrTableCell80
            // 
            this.xrTableCell80.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrTableCell80.CanGrow = false;
            this.xrTableCell80.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell80.Location = new Point(0, 0);
            this.xrTableCell80.Name = "xrTableCell80";
            this.xrTableCell80.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell80.ParentStyleUsing.UseBorders = false;
            this.xrTableCell80.ParentStyleUsing.UseFont = false;
            this.xrTableCell80.Size = new Size(130, 27);
            this.xrTableCell80.Text = "（签章）";
            this.xrTableCell80.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell81
            // 
            this.xrTableCell81.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrTableCell81.CanGrow = false;
            this.xrTableCell81.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell81.Location = new Point(130, 0);
            this.xrTableCell81.Name = "xrTableCell81";
            this.xrTableCell81.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell81.ParentStyleUsing.UseBorders = false;
            this.xrTableCell81.ParentStyleUsing.UseFont = false;
            this.xrTableCell81.Size = new Size(130, 27);
            this.xrTableCell81.Text = "（签章）";
            this.xrTableCell81.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell82
            // 
            this.xrTableCell82.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrTableCell82.CanGrow = false;
            this.xrTableCell82.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell82.Location = new Point(260, 0);
            this.xrTableCell82.Name = "xrTableCell82";
            this.xrTableCell82.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell82.ParentStyleUsing.UseBorders = false;
            this.xrTableCell82.ParentStyleUsing.UseFont = false;
            this.xrTableCell82.Size = new Size(138, 27);
            this.xrTableCell82.Text = "税务代理机构地址";
            this.xrTableCell82.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell83
            // 
            this.xrTableCell83.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrTableCell83.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell83.Location = new Point(398, 0);
            this.xrTableCell83.Name = "xrTableCell83";
            this.xrTableCell83.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell83.ParentStyleUsing.UseBorders = false;
            this.xrTableCell83.ParentStyleUsing.UseFont = false;
            this.xrTableCell83.Size = new Size(135, 27);
            this.xrTableCell83.Text = " ";
            // 
            // xrTableCell84
            // 
            this.xrTableCell84.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right)));
            this.xrTableCell84.CanGrow = false;
            this.xrTableCell84.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell84.Location = new Point(533, 0);
            this.xrTableCell84.Name = "xrTableCell84";
            this.xrTableCell84.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell84.ParentStyleUsing.UseBorders = false;
            this.xrTableCell84.ParentStyleUsing.UseFont = false;
            this.xrTableCell84.Size = new Size(150, 27);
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
            this.xrTableRow45.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableRow45.Name = "xrTableRow45";
            this.xrTableRow45.ParentStyleUsing.UseFont = false;
            this.xrTableRow45.Size = new Size(683, 27);
            // 
            // xrTableCell85
            // 
            this.xrTableCell85.Borders = BorderSide.Left;
            this.xrTableCell85.CanGrow = false;
            this.xrTableCell85.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell85.Location = new Point(0, 0);
            this.xrTableCell85.Name = "xrTableCell85";
            this.xrTableCell85.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell85.ParentStyleUsing.UseBorders = false;
            this.xrTableCell85.ParentStyleUsing.UseFont = false;
            this.xrTableCell85.Size = new Size(30, 27);
            this.xrTableCell85.Text = "申";
            this.xrTableCell85.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell86
            // 
            this.xrTableCell86.Borders = BorderSide.Left;
            this.xrTableCell86.CanGrow = false;
            this.xrTableCell86.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell86.Location = new Point(30, 0);
            this.xrTableCell86.Name = "xrTableCell86";
            this.xrTableCell86.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell86.ParentStyleUsing.UseBorders = false;
            this.xrTableCell86.ParentStyleUsing.UseFont = false;
            this.xrTableCell86.Size = new Size(230, 27);
            this.xrTableCell86.Text = "   此纳税申报表是根据国家税收法的、可靠";
            this.xrTableCell86.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell87
            // 
            this.xrTableCell87.Borders = BorderSide.Left;
            this.xrTableCell87.CanGrow = false;
            this.xrTableCell87.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell87.Location = new Point(260, 0);
            this.xrTableCell87.Name = "xrTableCell87";
            this.xrTableCell87.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell87.ParentStyleUsing.UseBorders = false;
            this.xrTableCell87.ParentStyleUsing.UseFont = false;
            this.xrTableCell87.Size = new Size(72, 27);
            this.xrTableCell87.Text = "代理人";
            this.xrTableCell87.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell88
            // 
            this.xrTableCell88.Borders = BorderSide.Left;
            this.xrTableCell88.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell88.Location = new Point(332, 0);
            this.xrTableCell88.Name = "xrTableCell88";
            this.xrTableCell88.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell88.ParentStyleUsing.UseBorders = false;
            this.xrTableCell88.ParentStyleUsing.UseFont = false;
            this.xrTableCell88.Size = new Size(66, 27);
            this.xrTableCell88.Text = " ";
            // 
            // xrTableCell89
            // 
            this.xrTableCell89.Borders = BorderSide.Left;
            this.xrTableCell89.CanGrow = false;
            this.xrTableCell89.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell89.Location = new Point(398, 0);
            this.xrTableCell89.Name = "xrTableCell89";
            this.xrTableCell89.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell89.ParentStyleUsing.UseBorders = false;
            this.xrTableCell89.ParentStyleUsing.UseFont = false;
            this.xrTableCell89.Size = new Size(39, 27);
            this.xrTableCell89.Text = "联系";
            this.xrTableCell89.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell90
            // 
            this.xrTableCell90.Borders = BorderSide.Left;
            this.xrTableCell90.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell90.Location = new Point(437, 0);
            this.xrTableCell90.Name = "xrTableCell90";
            this.xrTableCell90.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell90.ParentStyleUsing.UseBorders = false;
            this.xrTableCell90.ParentStyleUsing.UseFont = false;
            this.xrTableCell90.Size = new Size(96, 27);
            this.xrTableCell90.Text = " ";
            // 
            // xrTableCell91
            // 
            this.xrTableCell91.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right)));
            this.xrTableCell91.CanGrow = false;
            this.xrTableCell91.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell91.Location = new Point(533, 0);
            this.xrTableCell91.Name = "xrTableCell91";
            this.xrTableCell91.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell91.ParentStyleUsing.UseBorders = false;
            this.xrTableCell91.ParentStyleUsing.UseFont = false;
            this.xrTableCell91.Size = new Size(150, 27);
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
            this.xrTableRow21.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.ParentStyleUsing.UseFont = false;
            this.xrTableRow21.Size = new Size(683, 27);
            // 
            // xrTableCell401
            // 
            this.xrTableCell401.Borders = BorderSide.Left;
            this.xrTableCell401.CanGrow = false;
            this.xrTableCell401.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell401.Location = new Point(0, 0);
            this.xrTableCell401.Name = "xrTableCell401";
            this.xrTableCell401.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell401.ParentStyleUsing.UseBorders = false;
            this.xrTableCell401.ParentStyleUsing.UseFont = false;
            this.xrTableCell401.Size = new Size(30, 27);
            this.xrTableCell401.Text = "报";
            this.xrTableCell401.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell429
            // 
            this.xrTableCell429.Borders = BorderSide.Left;
            this.xrTableCell429.CanGrow = false;
            this.xrTableCell429.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell429.Location = new Point(30, 0);
            this.xrTableCell429.Name = "xrTableCell429";
            this.xrTableCell429.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell429.ParentStyleUsing.UseBorders = false;
            this.xrTableCell429.ParentStyleUsing.UseFont = false;
            this.xrTableCell429.Size = new Size(230, 27);
            this.xrTableCell429.Text = "律的规定填报的，我确信它是真实";
            this.xrTableCell429.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell430
            // 
            this.xrTableCell430.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrTableCell430.CanGrow = false;
            this.xrTableCell430.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell430.Location = new Point(260, 0);
            this.xrTableCell430.Name = "xrTableCell430";
            this.xrTableCell430.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell430.ParentStyleUsing.UseBorders = false;
            this.xrTableCell430.ParentStyleUsing.UseFont = false;
            this.xrTableCell430.Size = new Size(72, 27);
            this.xrTableCell430.Text = "（签章）";
            this.xrTableCell430.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell431
            // 
            this.xrTableCell431.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrTableCell431.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell431.Location = new Point(332, 0);
            this.xrTableCell431.Name = "xrTableCell431";
            this.xrTableCell431.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell431.ParentStyleUsing.UseBorders = false;
            this.xrTableCell431.ParentStyleUsing.UseFont = false;
            this.xrTableCell431.Size = new Size(66, 27);
            this.xrTableCell431.Text = " ";
            // 
            // xrTableCell432
            // 
            this.xrTableCell432.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrTableCell432.CanGrow = false;
            this.xrTableCell432.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell432.Location = new Point(398, 0);
            this.xrTableCell432.Name = "xrTableCell432";
            this.xrTableCell432.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell432.ParentStyleUsing.UseBorders = false;
            this.xrTableCell432.ParentStyleUsing.UseFont = false;
            this.xrTableCell432.Size = new Size(39, 27);
            this.xrTableCell432.Text = "电话";
            this.xrTableCell432.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell433
            // 
            this.xrTableCell433.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrTableCell433.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell433.Location = new Point(437, 0);
            this.xrTableCell433.Name = "xrTableCell433";
            this.xrTableCell433.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell433.ParentStyleUsing.UseBorders = false;
            this.xrTableCell433.ParentStyleUsing.UseFont = false;
            this.xrTableCell433.Size = new Size(96, 27);
            this.xrTableCell433.Text = " ";
            // 
            // xrTableCell434
            // 
            this.xrTableCell434.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom)));
            this.xrTableCell434.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell434.Location = new Point(533, 0);
            this.xrTableCell434.Name = "xrTableCell434";
            this.xrTableCell434.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell434.ParentStyleUsing.UseBorders = false;
            this.xrTableCell434.ParentStyleUsing.UseFont = false;
            this.xrTableCell434.Size = new Size(150, 27);
            this.xrTableCell434.Text = " ";
            // 
            // xrTableRow44
            // 
            this.xrTableRow44.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell92,
                this.xrTableCell93,
                this.xrTableCell94});
            this.xrTableRow44.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableRow44.Name = "xrTableRow44";
            this.xrTableRow44.ParentStyleUsing.UseFont = false;
            this.xrTableRow44.Size = new Size(683, 27);
            // 
            // xrTableCell92
            // 
            this.xrTableCell92.Borders = BorderSide.Left;
            this.xrTableCell92.CanGrow = false;
            this.xrTableCell92.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell92.Location = new Point(0, 0);
            this.xrTableCell92.Name = "xrTableCell92";
            this.xrTableCell92.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell92.ParentStyleUsing.UseBorders = false;
            this.xrTableCell92.ParentStyleUsing.UseFont = false;
            this.xrTableCell92.Size = new Size(30, 27);
            this.xrTableCell92.Text = "声";
            this.xrTableCell92.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell93
            // 
            this.xrTableCell93.Borders = BorderSide.Left;
            this.xrTableCell93.CanGrow = false;
            this.xrTableCell93.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell93.Location = new Point(30, 0);
            this.xrTableCell93.Name = "xrTableCell93";
            this.xrTableCell93.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell93.ParentStyleUsing.UseBorders = false;
            this.xrTableCell93.ParentStyleUsing.UseFont = false;
            this.xrTableCell93.Size = new Size(230, 27);
            this.xrTableCell93.Text = "的、完整的。 申明人：";
            this.xrTableCell93.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell94
            // 
            this.xrTableCell94.CanGrow = false;
            this.xrTableCell94.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell94.Location = new Point(260, 0);
            this.xrTableCell94.Name = "xrTableCell94";
            this.xrTableCell94.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell94.ParentStyleUsing.UseFont = false;
            this.xrTableCell94.Size = new Size(423, 27);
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
            this.xrTableRow46.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableRow46.Name = "xrTableRow46";
            this.xrTableRow46.ParentStyleUsing.UseFont = false;
            this.xrTableRow46.Size = new Size(683, 50);
            // 
            // xrTableCell95
            // 
            this.xrTableCell95.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrTableCell95.CanGrow = false;
            this.xrTableCell95.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell95.Location = new Point(0, 0);
            this.xrTableCell95.Name = "xrTableCell95";
            this.xrTableCell95.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell95.ParentStyleUsing.UseBorders = false;
            this.xrTableCell95.ParentStyleUsing.UseFont = false;
            this.xrTableCell95.Size = new Size(30, 50);
            this.xrTableCell95.Text = "明";
            this.xrTableCell95.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell423
            // 
            this.xrTableCell423.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrTableCell423.CanGrow = false;
            this.xrTableCell423.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell423.Location = new Point(30, 0);
            this.xrTableCell423.Name = "xrTableCell423";
            this.xrTableCell423.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell423.ParentStyleUsing.UseBorders = false;
            this.xrTableCell423.ParentStyleUsing.UseFont = false;
            this.xrTableCell423.Size = new Size(230, 50);
            this.xrTableCell423.Text = "（法定代表人签字或盖章）           （公章）";
            this.xrTableCell423.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell424
            // 
            this.xrTableCell424.CanGrow = false;
            this.xrTableCell424.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell424.Location = new Point(260, 0);
            this.xrTableCell424.Name = "xrTableCell424";
            this.xrTableCell424.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell424.ParentStyleUsing.UseFont = false;
            this.xrTableCell424.Size = new Size(139, 50);
            this.xrTableCell424.Text = "收到申报表日期";
            this.xrTableCell424.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell425
            // 
            this.xrTableCell425.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell425.Location = new Point(399, 0);
            this.xrTableCell425.Name = "xrTableCell425";
            this.xrTableCell425.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell425.ParentStyleUsing.UseFont = false;
            this.xrTableCell425.Size = new Size(134, 50);
            this.xrTableCell425.Text = " ";
            // 
            // xrTableCell426
            // 
            this.xrTableCell426.CanGrow = false;
            this.xrTableCell426.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell426.Location = new Point(533, 0);
            this.xrTableCell426.Name = "xrTableCell426";
            this.xrTableCell426.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell426.ParentStyleUsing.UseFont = false;
            this.xrTableCell426.Size = new Size(58, 50);
            this.xrTableCell426.Text = "接收人";
            this.xrTableCell426.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell427
            // 
            this.xrTableCell427.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell427.Location = new Point(591, 0);
            this.xrTableCell427.Name = "xrTableCell427";
            this.xrTableCell427.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell427.ParentStyleUsing.UseFont = false;
            this.xrTableCell427.Size = new Size(92, 50);
            this.xrTableCell427.Text = " ";
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] { this.xrTableCell428 });
            this.xrTableRow2.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.ParentStyleUsing.UseFont = false;
            this.xrTableRow2.Size = new Size(683, 23);
            // 
            // xrTableCell428
            // 
            this.xrTableCell428.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell428.Location = new Point(0, 0);
            this.xrTableCell428.Name = "xrTableCell428";
            this.xrTableCell428.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell428.ParentStyleUsing.UseBorders = false;
            this.xrTableCell428.ParentStyleUsing.UseFont = false;
            this.xrTableCell428.Size = new Size(683, 23);
            this.xrTableCell428.Text = " 辽宁省地方税务局监制";
            this.xrTableCell428.TextAlignment = TextAlignment.BottomRight;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.xrTable1 });
            this.GroupHeader1.Height = 243;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // GDZYSReport
            // 
            this.Bands.AddRange(new Band[] {
                this.Detail,
                this.ReportHeader,
                this.ReportFooter,
                this.GroupHeader1,
                this.GroupFooter1});
            this.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Margins = new System.Drawing.Printing.Margins(39, 39, 100, 100);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.TextAlignment = TextAlignment.MiddleCenter;
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private DetailBand Detail;
        private XRLabel xrLabel1;
        private XRLabel NSRSBH;
        private XRLabel xrLabel9;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell txtDJZCLX_DM;
        private ReportHeaderBand ReportHeader;
        private XRTableCell txtNSRQC;
        private XRTable xrTable2;
        private XRTable xrTable3;
        private ReportFooterBand ReportFooter;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell40;
        private XRTableCell txtNSRDZ;
        private XRTableCell xrTableCell42;
        private XRTableCell txtYZBM;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell35;
        private XRTableCell txtJBRXM;
        private XRTableCell xrTableCell37;
        private XRTableCell txtLXDH;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell31;
        private XRTableCell txtYH_DM;
        private XRTableCell xrTableCell33;
        private XRTableCell txtYHZH;
        private XRTableRow xrTableRow9;
        private XRTableCell txtSWJG;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell18;
        private XRTableCell txtPZZDWH;
        private XRTableCell xrTableCell20;
        private XRTableCell txtZDYT;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell8;
        private XRTableCell txtZDMJ;
        private XRTableCell xrTableCell16;
        private XRTableCell txtJDRQ;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell3;
        private XRTableCell txtSJZDMJ;
        private XRTableCell xrTableCell6;
        private XRTableCell txtSJZDRQ;
        private XRTableCell xrTableCell25;
        private XRTableRow xrTableRow5;
        private XRTableCell txtZDLX;
        private XRTableCell txtJSMJ;
        private XRTableCell txtDWSE;
        private XRTableCell txtJZSE;
        private XRTableCell txtJMSE;
        private XRTableCell txtYNSE;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell48;
        private XRTableCell sumJSMJ;
        private XRTableCell sumDWSE;
        private XRTableCell sumJZSE;
        private XRTableCell sumJMSE;
        private XRTableCell sumYNSE;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell54;
        private XRTableCell HJsumYNSE;
        private XRTable xrTable4;
        private XRTableRow xrTableRow41;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell74;
        private XRTableRow xrTableRow42;
        private XRTableCell xrTableCell75;
        private XRTableCell xrTableCell76;
        private XRTableCell xrTableCell77;
        private XRTableCell xrTableCell78;
        private XRTableCell xrTableCell79;
        private XRTableRow xrTableRow43;
        private XRTableCell xrTableCell80;
        private XRTableCell xrTableCell81;
        private XRTableCell xrTableCell82;
        private XRTableCell xrTableCell83;
        private XRTableCell xrTableCell84;
        private XRTableRow xrTableRow45;
        private XRTableCell xrTableCell85;
        private XRTableCell xrTableCell86;
        private XRTableCell xrTableCell87;
        private XRTableCell xrTableCell88;
        private XRTableCell xrTableCell89;
        private XRTableCell xrTableCell90;
        private XRTableCell xrTableCell91;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell401;
        private XRTableCell xrTableCell429;
        private XRTableCell xrTableCell430;
        private XRTableCell xrTableCell431;
        private XRTableCell xrTableCell432;
        private XRTableCell xrTableCell433;
        private XRTableCell xrTableCell434;
        private XRTableRow xrTableRow44;
        private XRTableCell xrTableCell92;
        private XRTableCell xrTableCell93;
        private XRTableCell xrTableCell94;
        private XRTableRow xrTableRow46;
        private XRTableCell xrTableCell95;
        private XRTableCell xrTableCell423;
        private XRTableCell xrTableCell424;
        private XRTableCell xrTableCell425;
        private XRTableCell xrTableCell426;
        private XRTableCell xrTableCell427;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell428;
        private XRLabel txtNSRSBH;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell9;
        private XRTableCell txtZDWZ;
        private XRTableCell xrTableCell13;
        private GroupHeaderBand GroupHeader1;
        private GroupFooterBand GroupFooter1;
    }
}
