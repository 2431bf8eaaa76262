/*
 * Builds a landscape DevExpress report that previews an international air passenger transport
 * invoice by painting onto a WinForms PictureBox hosted in the report header, next to two title
 * labels. The constructor stores caller-supplied DYNR content and DYGS format strings. On each
 * repaint the Paint handler draws a fixed set of line segments, then the caller's content, then
 * fixed field labels built by GetPrintData and positioned by GetPrintFormat. Labels and placements
 * are linked by matching XMXH and ZHXH values, and all drawing goes through the static
 * FPPreview.DrawLine and FPPreview.DrawText methods.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;


namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// 国际航空旅客运输专用机打发票预览类（样式一）（横向）。
    /// </summary>
    //实现可视化的票据样式
    public class GJHYPreview : XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// Hosts pictureBox1 in the report header at (8, 0). The container is 908 by 658 and the
        /// picture box inside it is 872 by 632.
        /// </summary>
        private DevExpress.XtraReports.UI.WinControlContainer winControlContainer1;
        /// <summary>
        /// Drawing surface whose Paint event InitializeComponent wires to pictureBox1_Paint; the
        /// lines and all field text come from that handler.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Main title at (167, 25) in bold 21.75-point 楷体_GB2312.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        /// <summary>
        /// Second heading 发 票 联 at (375, 67). It starts right where the main title's 42-unit height
        /// ends (25 + 42 = 67).
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;

        #region 参数设置

        private string xmlDYNR;      //数据格式字符串，设置票据中显示的内容
        private string xmlDYGS;      //模版格式字符串，设置发票格式

        #endregion

        /// <summary>
        /// InitializeComponent builds the bands and labels and hooks the Paint handler before the
        /// two strings are stored. Neither string is checked; both reach FPPreview.DrawText
        /// unchanged on every repaint.
        /// </summary>
        public GJHYPreview(string xmlDYNR, string xmlDYGS)
        {
            InitializeComponent();
            this.xmlDYNR = xmlDYNR;
            this.xmlDYGS = xmlDYGS;
        }
        
        #region 构造数据

        /// <summary>
        /// Returns 22 fixed labels numbered XMXH 1 to 22, all with ZHXH 1. The string is rebuilt on
        /// each call and so on each repaint. Items 2, 3 and 4 hold only 年, 月 and 日, which
        /// GetPrintFormat places after 开票日期 on the same row.
        /// </summary>
        private string GetPrintData()
        {
            StringBuilder strbDYNR = new StringBuilder();
            strbDYNR.Append("<DYNR>");
            strbDYNR.Append("<DYNRXM XMXH='1' ZHXH='1'>开票日期</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='2' ZHXH='1'>年</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='3' ZHXH='1'>月</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='4' ZHXH='1'>日</DYNRXM>");

            // Items 5 to 7 form a stack on the right at X 146 and Y 39, 45.5 and 52, each 6.5
            // below the one before.
            strbDYNR.Append("<DYNRXM XMXH='5' ZHXH='1'>发票代码:</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='6' ZHXH='1'>发票号码(印刷号):</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='7' ZHXH='1'>发票号码(机打号):</DYNRXM>");

            strbDYNR.Append("<DYNRXM XMXH='8' ZHXH='1'>付款单位(旅客姓名)</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='9' ZHXH='1'>航    程</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='10' ZHXH='1'>票证号码</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='11' ZHXH='1'>记录编号</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='12' ZHXH='1'>金额(大写)</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='13' ZHXH='1'>付款方式</DYNRXM>");

            // (小写) shares Y 101 with 金额(大写), at X 140. 现金, 支票号 and 信用卡 share Y 111 with 付款方式.
            strbDYNR.Append("<DYNRXM XMXH='14' ZHXH='1'>(小写)</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='15' ZHXH='1'>现金</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='16' ZHXH='1'>支票号</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='17' ZHXH='1'>信用卡</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='18' ZHXH='1'>税控码</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='19' ZHXH='1'>收款单位(盖章)</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='20' ZHXH='1'>开票人</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='21' ZHXH='1'>纳税人识别号</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='22' ZHXH='1'>机器编号</DYNRXM>");
            strbDYNR.Append("</DYNR>");

            return strbDYNR.ToString();
        }

        /// <summary>
        /// Returns one DYGSXM for each label from GetPrintData, with the same XMXH, giving X, Y, a
        /// font name DYZT and a size DYZH. Every entry uses 宋体 at size 10 with ZHXH 1. X and Y are
        /// passed as text and may be fractional, as in X 28.5 and Y 45.5.
        /// </summary>
        private string GetPrintFormat()
        {
            StringBuilder strbDYGS = new StringBuilder();
            strbDYGS.Append("<DYGS>");
            // Date row at Y 39: 开票日期 at X 28.5, followed by 年, 月 and 日 at X 56, 69 and 81.
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "1", "28.5", "39", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "2", "56", "39", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "3", "69", "39", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "4", "81", "39", "宋体", "10", "1"));

            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "5", "146", "39", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "6", "146", "45.5", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "7", "146", "52", "宋体", "10", "1"));

            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "8", "28.5", "48", "宋体", "10", "1"));
            // Items 9 to 13 form the left column at X 28, with Y 63, 76, 88, 101 and 111. The rows
            // at 63, 76 and 88 each fall between two of the box's horizontals at Y 57, 70, 82 and
            // 95.
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "9", "28", "63", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "10", "28", "76", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "11", "28", "88", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "12", "28", "101", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "13", "28", "111", "宋体", "10", "1"));

            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "14", "140", "101", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "15", "73", "111", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "16", "111", "111", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "17", "172", "111", "宋体", "10", "1"));

            // Items 18 to 22 lie below the box's bottom edge at Y 122, in rows at Y 124 and Y 134.
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "18", "28", "124", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "19", "110", "124", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "20", "174", "124", "宋体", "10", "1"));

            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "21", "28", "134", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "22", "110", "134", "宋体", "10", "1"));
            strbDYGS.Append("</DYGS>");
            return strbDYGS.ToString();
        }

        #endregion

        //实现方式1：向pictureBox控件中添加画线和印制文本方法，通过模版加载时触发的事件改变pictureBox控件中印制的内容，实现动态的可视预览
        #region 实现方式1

        //画线
        private string GetLinePointStr()
        {
            // Each Point gives a segment's start and end coordinates and a Width of 1 under a
            // Serial number.
            StringBuilder strbPointStr = new StringBuilder();
            strbPointStr.Append("<PointSet>");
            // Serials 100 to 103 close a rectangle with corners at (26, 57) and (212, 122).
            strbPointStr.Append("<Point Serial='100' startX='26' startY='57' endX='212' endY='57' Width='1'/>");
            strbPointStr.Append("<Point Serial='101' startX='212' startY='57' endX='212' endY='122' Width='1'/>");
            strbPointStr.Append("<Point Serial='102' startX='26' startY='122' endX='212' endY='122' Width='1'/>");
            strbPointStr.Append("<Point Serial='103' startX='26' startY='57' endX='26' endY='122' Width='1'/>");
            // Serials 104 to 106 run from X 47 to 206 at Y 70, 82 and 95, between the text rows at
            // Y 63, 76, 88 and 101.
            strbPointStr.Append("<Point Serial='104' startX='47' startY='70' endX='206' endY='70' Width='1'/>");
            strbPointStr.Append("<Point Serial='105' startX='47' startY='82' endX='206' endY='82' Width='1'/>");
            strbPointStr.Append("<Point Serial='106' startX='47' startY='95' endX='206' endY='95' Width='1'/>");
            // The Y 108 line is split into X 63 to 133 and X 158 to 206. The gap between them
            // holds (小写), placed at X 140, Y 101.
            strbPointStr.Append("<Point Serial='107' startX='63' startY='108' endX='133' endY='108' Width='1'/>");
            strbPointStr.Append("<Point Serial='108' startX='158' startY='108' endX='206' endY='108' Width='1'/>");
            strbPointStr.Append("</PointSet>");
            return strbPointStr.ToString();
        }

        /// <summary>
        /// Repaints the whole preview on the picture box's Graphics each time pictureBox1 is
        /// painted. The calls run in order, so each later call draws over earlier output where they
        /// overlap.
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            // All three calls receive these same two offsets, so the lines, the caller's content
            // and the fixed labels get identical offset values.
            float startX = 3.5f;   //页面的横轴偏移位置
            float startY = 3.5f;   //页面的纵轴偏移位置

            // Lines are drawn first so later text is not covered. The caller's content then goes
            // before the fixed labels from GetPrintData.
            FPPreview.DrawLine(e.Graphics, this.GetLinePointStr(), startX, startY);
            FPPreview.DrawText(e.Graphics, xmlDYNR, xmlDYGS, startX, startY);
            //根据DYNR中的票据内容和DYGS中的格式进行发票的印制。
            FPPreview.DrawText(e.Graphics, this.GetPrintData(), this.GetPrintFormat(), startX, startY);
        }
        #endregion

        #region 设计器

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.winControlContainer1 = new DevExpress.XtraReports.UI.WinControlContainer();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Height = 1;
            this.Detail.Name = "Detail";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2,
            this.xrLabel1,
            this.winControlContainer1});
            this.ReportHeader.Height = 686;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("楷体_GB2312", 21.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.Location = new System.Drawing.Point(167, 25);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.ParentStyleUsing.UseFont = false;
            this.xrLabel1.Size = new System.Drawing.Size(600, 42);
            this.xrLabel1.Text = "国 际 航 空 旅 客 运 输 专 用 发 票";
            // 
            // winControlContainer1
            // 
            this.winControlContainer1.Location = new System.Drawing.Point(8, 0);
            this.winControlContainer1.Name = "winControlContainer1";
            this.winControlContainer1.Size = new System.Drawing.Size(908, 658);
            this.winControlContainer1.WinControl = this.pictureBox1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(872, 632);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("楷体_GB2312", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel2.Location = new System.Drawing.Point(375, 67);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.ParentStyleUsing.UseFont = false;
            this.xrLabel2.Size = new System.Drawing.Size(150, 41);
            this.xrLabel2.Text = "发 票 联";
            // 
            // GJHYPreview
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.ReportHeader});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.PageHeight = 850;
            this.PageWidth = 1100;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only when it exists; the base
            // report is disposed either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
