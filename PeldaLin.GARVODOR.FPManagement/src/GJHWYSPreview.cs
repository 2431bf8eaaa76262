/*
 * Builds a landscape DevExpress report that previews a freight-forwarding service invoice by
 * drawing onto a WinForms PictureBox hosted in the report header. The constructor stores two
 * caller-supplied markup strings. Whenever the picture box repaints, its Paint handler draws a
 * fixed set of line segments, then the caller's content placed by the caller's format, then a
 * fixed set of field labels built here. Label text (DYNR) and label placement (DYGS) are kept in
 * two separate strings whose entries share XMXH and ZHXH values. All drawing is handed to the
 * static FPPreview.DrawLine and FPPreview.DrawText methods.
 */
#region 命名空间引用

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;


#endregion

namespace PeldaLin.GARVODOR.FPManagement
{
    //实现可视化的票据样式
    /// <summary>
    /// 国际货物运输代理业服务发票预览类（样式一）(横向)。
    /// </summary>
    public class GJHWYSPreview : XtraReport
    {
        #region 设计控件

        /// <summary>
        /// Band of height 1 with no controls; the designer adds every visible control to
        /// ReportHeader instead.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// Hosts pictureBox1 so the WinForms control's painting becomes part of the report header;
        /// the container is 950 by 683 and the picture box inside it is 912 by 656.
        /// </summary>
        private DevExpress.XtraReports.UI.WinControlContainer winControlContainer1;
        /// <summary>
        /// Drawing surface for the preview. Its Paint event is wired to pictureBox1_Paint in
        /// InitializeComponent, so everything in the header except xrLabel1 comes from that
        /// handler.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Title label at (167, 25) in the same header as the picture box, using a bold 18-point
        /// 楷体_GB2312 font.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;

        #endregion

        #region 参数设置

        private string xmlDYNR;      //数据格式字符串，设置票据中显示的内容
        private string xmlDYGS;      //模版格式字符串，设置发票格式

        #endregion

        #region 构造方法

        /// <summary>
        /// 国际货物运输代理业服务发票预览类（样式一）构造方法
        /// </summary>
        public GJHWYSPreview(string xmlDYNR, string xmlDYGS)
        {
            // InitializeComponent runs first so the bands, the hosted picture box and its Paint
            // handler exist before the strings are stored.
            InitializeComponent();
            // Stored as given, with no check. pictureBox1_Paint passes both strings unchanged to
            // FPPreview.DrawText on every repaint.
            this.xmlDYNR = xmlDYNR;
            this.xmlDYGS = xmlDYGS;
        }

        #endregion

        #region 构造数据

        /// <summary>
        /// Returns the fixed field labels as a DYNR string. Each DYNRXM element carries an XMXH
        /// item number, a ZHXH of 1 and the label text. The string is rebuilt on each call, which
        /// happens on each repaint. For example, item 103 holds 付款单位, and GetPrintFormat gives item
        /// 103 the position X 14, Y 30.
        /// </summary>
        private string GetPrintData()
        {
            StringBuilder strbDYNR = new StringBuilder();
            strbDYNR.Append("<DYNR>");
            strbDYNR.Append("<DYNRXM XMXH='100' ZHXH='1'>开户银行名称：</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='101' ZHXH='1'>账　　　　号：</DYNRXM>");

            strbDYNR.Append("<DYNRXM XMXH='103' ZHXH='1'>付款单位</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='104' ZHXH='1'>开票日期</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='105' ZHXH='1'>船名/航次/航班/车次</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='106' ZHXH='1'>提（运）单号</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='107' ZHXH='1'>开航日期</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='108' ZHXH='1'>起运港</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='109' ZHXH='1'>卸货港</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='110' ZHXH='1'>目的港</DYNRXM>");
            // The full-width spaces inside this label are part of its text and are passed through
            // unchanged.
            strbDYNR.Append("<DYNRXM XMXH='111' ZHXH='1'>" + "收费内容（货物名称，数量　　　，单价）" + "</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='112' ZHXH='1'>金　　额</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='113' ZHXH='1'>备注</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='114' ZHXH='1'>金额合计（大写）</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='115' ZHXH='1'>合计</DYNRXM>");

            // Items 116 to 121 are the labels below the table; GetPrintFormat places them in two
            // rows at Y 118 and Y 125.
            strbDYNR.Append("<DYNRXM XMXH='116' ZHXH='1'>企 业 签 章</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='117' ZHXH='1'>工商登记号</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='118' ZHXH='1'>复    核</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='119' ZHXH='1'>制    单</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='120' ZHXH='1'>税务登记</DYNRXM>");
            strbDYNR.Append("<DYNRXM XMXH='121' ZHXH='1'>（手写无效）</DYNRXM>");
            strbDYNR.Append("</DYNR>");

            return strbDYNR.ToString();
        }

        /// <summary>
        /// Returns the DYGS placement string. There is one DYGSXM element for each label from
        /// GetPrintData, with the same XMXH and ZHXH, and each gives X, Y, a font name DYZT and a
        /// size DYZH. Every entry here uses 宋体 at size 10, so changing one label's font means
        /// editing its own entry. The XMXH sets of this method and GetPrintData are identical now;
        /// keep them so when adding or removing a label.
        /// </summary>
        private string GetPrintFormat()
        {
            StringBuilder strbDYGS = new StringBuilder();
            strbDYGS.Append("<DYGS>");
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "100", "175", "17", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "101", "175", "21", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "103", "14", "30", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "104", "100", "30", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "105", "14", "38", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "106", "129", "38", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "107", "185", "38", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "108", "14", "46", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "109", "100", "46", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "110", "175", "46", "宋体", "10", "1"));
            // Items 111, 112 and 113 form the heading row at Y 55, which lies between the grid
            // lines at Y 53 and Y 62. Their X values 16, 174 and 210 each fall inside one of the
            // columns bounded by the verticals at 14, 161, 201 and 226.
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "111", "16", "55", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "112", "174", "55", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "113", "210", "55", "宋体", "10", "1"));
            // Items 114 and 115 sit at Y 110, inside the band between the grid lines at Y 108 and
            // Y 117.
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "114", "18", "110", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "115", "166", "110", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "116", "14", "118", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "117", "65", "118", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "118", "135", "118", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "119", "178", "118", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "120", "65", "125", "宋体", "10", "1"));
            strbDYGS.Append(
                String.Format("<DYGSXM XMXH='{0}' X='{1}' Y='{2}' DYZT='{3}' DYZH='{4}' ZHXH='{5}'/>",
                "121", "135", "125", "宋体", "10", "1"));
            strbDYGS.Append("</DYGS>");

            return strbDYGS.ToString();
        }

        #endregion

        //实现方式1：向pictureBox控件中添加画线和印制文本方法，通过模版加载时触发的事件改变pictureBox控件中印制的内容，实现动态的可视预览
        #region 实现方式1

        //画线
        private string GetLinePointStr()
        {
            // Each Point element describes one segment by its start and end coordinates, with a
            // Width of 1, under a Serial number.
            StringBuilder strbPointStr = new StringBuilder();
            strbPointStr.Append("<PointSet>");
            // Serials 100 to 108 outline the table. There are horizontals at Y 53, 62, 108 and
            // 117, verticals at X 14, 161, 201 and 226 spanning Y 53 to 117, and a short divider
            // at X 47 only between Y 108 and 117. The Y 108 line stops at X 201.
            strbPointStr.Append("<Point Serial='100' startX='14' startY='53' endX='226' endY='53' Width='1'/>");
            strbPointStr.Append("<Point Serial='101' startX='14' startY='62' endX='226' endY='62' Width='1'/>");
            strbPointStr.Append("<Point Serial='102' startX='14' startY='108' endX='201' endY='108' Width='1'/>");
            strbPointStr.Append("<Point Serial='103' startX='14' startY='117' endX='226' endY='117' Width='1'/>");
            strbPointStr.Append("<Point Serial='104' startX='47' startY='108' endX='47' endY='117' Width='1'/>");
            strbPointStr.Append("<Point Serial='105' startX='161' startY='53' endX='161' endY='117' Width='1'/>");
            strbPointStr.Append("<Point Serial='106' startX='201' startY='53' endX='201' endY='117' Width='1'/>");
            strbPointStr.Append("<Point Serial='107' startX='14' startY='53' endX='14' endY='117' Width='1'/>");
            strbPointStr.Append("<Point Serial='108' startX='226' startY='53' endX='226' endY='117' Width='1'/>");

            // Short segments at Y 34, 42 and 50 lie 4 units below the label rows at Y 30, 38 and
            // 46. For example, 付款单位 at X 14, Y 30 is followed by the segment from X 30 to 90 at Y
            // 34.
            strbPointStr.Append("<Point Serial='109' startX='30' startY='34' endX='90' endY='34' Width='1'/>");
            strbPointStr.Append("<Point Serial='110' startX='115' startY='34' endX='155' endY='34' Width='1'/>");

            strbPointStr.Append("<Point Serial='112' startX='54' startY='42' endX='122' endY='42' Width='1'/>");
            strbPointStr.Append("<Point Serial='113' startX='154' startY='42' endX='182' endY='42' Width='1'/>");
            strbPointStr.Append("<Point Serial='114' startX='206' startY='42' endX='226' endY='42' Width='1'/>");

            strbPointStr.Append("<Point Serial='115' startX='27' startY='50' endX='91' endY='50' Width='1'/>");
            strbPointStr.Append("<Point Serial='116' startX='113' startY='50' endX='167' endY='50' Width='1'/>");
            strbPointStr.Append("<Point Serial='117' startX='187' startY='50' endX='226' endY='50' Width='1'/>");
            strbPointStr.Append("</PointSet>");

            return strbPointStr.ToString();
        }

        /// <summary>
        /// Repaints the whole preview on the picture box's Graphics each time pictureBox1 is
        /// painted. The three calls run in order, so anything drawn later paints over earlier lines
        /// and text where they overlap.
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            // The same two offsets go to all three draw calls, so the lines, the caller's content
            // and the fixed labels all receive identical offset values.
            float startX = 3.5f;   //页面的横轴偏移位置
            float startY = 3.5f;   //页面的纵轴偏移位置

                // Lines are drawn first, so text drawn afterwards is not covered by them.
                FPPreview.DrawLine(e.Graphics, this.GetLinePointStr(), startX, startY);
                // Caller's content and format from the constructor, drawn before the fixed labels
                // built by this class.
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
            this.xrLabel1,
            this.winControlContainer1});
            this.ReportHeader.Height = 686;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("楷体_GB2312", 18F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.Location = new System.Drawing.Point(167, 25);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.ParentStyleUsing.UseFont = false;
            this.xrLabel1.Size = new System.Drawing.Size(525, 33);
            this.xrLabel1.Text = "国 际 货 物 运 输 代 理 业 专 用 发 票";
            // 
            // winControlContainer1
            // 
            this.winControlContainer1.Location = new System.Drawing.Point(0, 0);
            this.winControlContainer1.Name = "winControlContainer1";
            this.winControlContainer1.Size = new System.Drawing.Size(950, 683);
            this.winControlContainer1.WinControl = this.pictureBox1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(912, 656);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // GJHWYSPreview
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
            // report is disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
