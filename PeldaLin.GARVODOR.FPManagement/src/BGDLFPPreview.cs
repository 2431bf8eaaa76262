/*
 * Builds a landscape DevExpress report that previews an invoice form by painting it onto a
 * WinForms PictureBox hosted in the report header, under a title label. The constructor only
 * stores two caller-supplied XML strings, one with content and one with its print format. All
 * drawing happens in the picture box's Paint handler, and each paint passes the same pair of
 * offsets to FPPreview. That handler draws the fixed grid lines first, then the caller's content,
 * then the form's built-in captions. Content and format strings are paired by their shared XMXH
 * keys.
 */
#region Using namespace

using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Drawing;


#endregion Using namespace

namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// <para> 发票预览</para>
    /// 所属模块: 发票管理
    /// </summary>
    public class BGDLFPPreview:XtraReport
	{
		/// <summary>
		/// Stays null until the constructor runs, and is handed unchanged to FPPreview.DrawText on
		/// every paint, so the caller's XML must match the keys used in xmlDYGS.
		/// </summary>
		private string xmlDYNR = null;//要打印的内容
		private string xmlDYGS = null;//打印格式
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.WinControlContainer winControlContainer1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.WinControlContainer winControlContainer2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private System.ComponentModel.Container components = null;
		/// <summary>
		/// InitializeComponent runs first so the Paint handler is wired before the fields are set;
		/// this is harmless because the handler reads the fields only when a paint actually occurs.
		/// </summary>
		public BGDLFPPreview(string xmlDYNR,string xmlDYGS)
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();

			this.xmlDYNR = xmlDYNR;
			this.xmlDYGS = xmlDYGS;
		}
        #region 将传进的xml字符串得到(对应格式)
        /// <summary>
        /// 根据格式得到xml
        /// </summary>
        private string GetPrintData()
        {
            // Fixed captions printed on every preview regardless of the caller's data. Each
            // DYNRXM's XMXH key has exactly one DYGSXM entry with the same key in GetPrintFormat,
            // which supplies its position and font. Adding a caption here without a matching
            // format entry leaves it with no position.
            return "<DYNR>" +
           "<DYNRXM XMXH='100' ZHXH='1'>开票日期：</DYNRXM>" +
           "<DYNRXM XMXH='101' ZHXH='1'>机 打 代 码</DYNRXM>" +
           "<DYNRXM XMXH='102' ZHXH='1'>机 打 号 码</DYNRXM>" +
           "<DYNRXM XMXH='103' ZHXH='1'>机 器 号 码</DYNRXM>" +
           "<DYNRXM XMXH='104' ZHXH='1'>名 称</DYNRXM>" + 
           "<DYNRXM XMXH='105' ZHXH='1'>委托书号</DYNRXM>" +
           "<DYNRXM XMXH='106' ZHXH='1'>业务摘要、通关服务费用项目及金额</DYNRXM>" +
           "<DYNRXM XMXH='107' ZHXH='1'>代垫费项目及金额</DYNRXM>" +
           "<DYNRXM XMXH='108' ZHXH='1'>合计（大写）</DYNRXM>" +
           "<DYNRXM XMXH='110' ZHXH='1'>收款人：</DYNRXM>" +
           "<DYNRXM XMXH='111' ZHXH='1'>复核人：</DYNRXM>" +
           "<DYNRXM XMXH='112' ZHXH='1'>开票人：</DYNRXM>" +
           "<DYNRXM XMXH='114' ZHXH='1'>收款单位签章：</DYNRXM>" +
           "<DYNRXM XMXH='115' ZHXH='1'>税</DYNRXM>" +
           "<DYNRXM XMXH='116' ZHXH='1'>控</DYNRXM>" +
           "<DYNRXM XMXH='117' ZHXH='1'>码</DYNRXM>" +
           "<DYNRXM XMXH='118' ZHXH='1'>纳税人识别号</DYNRXM>" +
           "<DYNRXM XMXH='119' ZHXH='1'>联系人及电话</DYNRXM>" +
           "<DYNRXM XMXH='120' ZHXH='1'>付款</DYNRXM>" +
           "<DYNRXM XMXH='121' ZHXH='1'>单位</DYNRXM>" +
           "<DYNRXM XMXH='122' ZHXH='1'>通关费用小计</DYNRXM>" +
           "<DYNRXM XMXH='123' ZHXH='1'>代垫费小计</DYNRXM>" +
           "<DYNRXM XMXH='124' ZHXH='1'>（小写）</DYNRXM>" +
           "<DYNRXM XMXH='125' ZHXH='1'>名称</DYNRXM>" +
           "<DYNRXM XMXH='126' ZHXH='1'>纳税人识别号</DYNRXM>" +
           "<DYNRXM XMXH='127' ZHXH='1'>地址、电话</DYNRXM>" +
           "<DYNRXM XMXH='128' ZHXH='1'>开户银行及账号</DYNRXM>" +
           "<DYNRXM XMXH='129' ZHXH='1'>备</DYNRXM>" +
           "<DYNRXM XMXH='130' ZHXH='1'>注</DYNRXM>" +
           "<DYNRXM XMXH='131' ZHXH='1'>发票代码</DYNRXM>" + 
           "<DYNRXM XMXH='132' ZHXH='1'>发票号码</DYNRXM>" +
           "<DYNRXM XMXH='133' ZHXH='1'>收</DYNRXM>" +
           "<DYNRXM XMXH='134' ZHXH='1'>款</DYNRXM>" +
           "<DYNRXM XMXH='135' ZHXH='1'>单</DYNRXM>" +
           "<DYNRXM XMXH='136' ZHXH='1'>位</DYNRXM>" +
           "</DYNR>";
        }
        /// <summary>
        /// Position and font for each caption in GetPrintData, matched by XMXH. For example, key
        /// 108 places its caption at X=20, Y=138 in 宋体 size 10. Keys 133 to 136 use size 9 and
        /// stack at X=21, moving down 5 units per entry from Y=146 to Y=161.
        /// </summary>
        private string GetPrintFormat()
        {
            return "<DYGS>" +
 
                "<DYGSXM XMXH='100' X='20' Y='26' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='101' X='22' Y='38' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='102' X='22' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='103' X='22' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='104' X='31' Y='64' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='105' X='30' Y='72' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='106' X='21' Y='79' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='107' X='120' Y='79' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='108' X='20' Y='138' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='110' X='19' Y='168' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='111' X='69' Y='168' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='112' X='119' Y='168' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='114' X='160' Y='168' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='115' X='111' Y='38' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='116' X='111' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='117' X='111' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='118' X='120' Y='64' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='119' X='120' Y='72' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='120' X='20' Y='64' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='121' X='20' Y='72' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='122' X='21' Y='131' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='123' X='120' Y='131' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='124' X='161' Y='138' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='125' X='28' Y='146' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='126' X='28' Y='151' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='127' X='28' Y='156' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='128' X='28' Y='161' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='129' X='152' Y='150' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='130' X='152' Y='157' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='131' X='170' Y='19' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='132' X='170' Y='25' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='133' X='21' Y='146' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='134' X='21' Y='151' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='135' X='21' Y='156' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='136' X='21' Y='161' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "</DYGS>";
        }
        #endregion

        #region 得到线
        /// <summary>
        /// 得到线
        /// </summary>
        private string GetLinePointStr()
        {
            // Grid of the invoice form as start and end points, one element per line, all 1 wide.
            // Horizontal rules run from X=19 to X=219 (for example, Serial 100 at Y=31), and
            // vertical rules share an X value, such as Serial 108 at X=19 from Y=31 to Y=166.
            // Caption coordinates in GetPrintFormat sit inside these cells, so moving a line
            // usually means moving captions too.
            return "<PointSet>" +
            "<Point Serial='100' startX='19' startY='31' endX='219' endY='31' Width='1'/>" +
            "<Point Serial='101' startX='19' startY='62' endX='219' endY='62' Width='1'/>" +
            "<Point Serial='102' startX='19' startY='77' endX='219' endY='77' Width='1'/>" +
            "<Point Serial='103' startX='19' startY='129' endX='219' endY='129' Width='1'/>" +
            "<Point Serial='104' startX='19' startY='136' endX='219' endY='136' Width='1'/>" +
            "<Point Serial='105' startX='19' startY='144' endX='219' endY='144' Width='1'/>" +
            "<Point Serial='106' startX='29' startY='62' endX='29' endY='77' Width='1'/>" +
            "<Point Serial='107' startX='19' startY='166' endX='219' endY='166' Width='1'/>" +
            "<Point Serial='108' startX='19' startY='31' endX='19' endY='166' Width='1'/>" +
            "<Point Serial='109' startX='45' startY='31' endX='45' endY='77' Width='1'/>" +
            "<Point Serial='110' startX='45' startY='129' endX='45' endY='136' Width='1'/>" +
            "<Point Serial='111' startX='110' startY='31' endX='110' endY='62' Width='1'/>" +
            "<Point Serial='112' startX='27' startY='144' endX='27' endY='166' Width='1'/>" +
            "<Point Serial='113' startX='118' startY='31' endX='118' endY='136' Width='1'/>" +
            "<Point Serial='114' startX='150' startY='62' endX='150' endY='77' Width='1'/>" +
            "<Point Serial='115' startX='150' startY='129' endX='150' endY='136' Width='1'/>" +
            "<Point Serial='116' startX='150' startY='144' endX='150' endY='166' Width='1'/>" +
            "<Point Serial='117' startX='158' startY='144' endX='158' endY='166' Width='1'/>" +
            "<Point Serial='118' startX='219' startY='31' endX='219' endY='167' Width='1'/>" +        
            "<Point Serial='119' startX='29' startY='70' endX='219' endY='70' Width='1'/>" +
            "</PointSet>";
        }
        #endregion
	
        #region 定制区时需要修改常量:打印负载长度及偏移量
        /// <summary>
        /// Redraws the whole form on each Paint event. Both offsets are passed to every draw call,
        /// so lines, caller content and captions shift together. Later calls paint over earlier
        /// ones on the same Graphics, so text ends up above the grid.
        /// </summary>
        private void pictureBox1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            //工具X1方向偏移量(从标签上的填写坐标-实际坐标微调)
            float ToolX1Offset = (float)3.5;
            //工具Y1方向偏移量(从标签上的填写坐标-实际坐标微调)
            float ToolY1Offset = (float)3.5;
            //根据格式得到线的图片。
            FPPreview.DrawLine(e.Graphics, GetLinePointStr(),ToolX1Offset,ToolY1Offset);
            // Caller's content is drawn before the fixed captions, so where both share a position
            // the caption is painted last.
            FPPreview.DrawText(e.Graphics, xmlDYNR,xmlDYGS,ToolX1Offset,ToolY1Offset);
            // Built-in captions use the same DrawText path as caller data, so they follow the same
            // format rules.
            FPPreview.DrawText(e.Graphics, GetPrintData(), GetPrintFormat(), ToolX1Offset, ToolY1Offset);
        }
        #endregion

        #region Clean up any resources being used
		/// <summary>
		/// Standard dispose pattern: managed components are released only when called with
		/// disposing true, and the base report is always disposed afterwards.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// False means the call comes from finalization, where managed objects must not be
			// touched.
			if( disposing )
			{
				// Released only if a container was ever assigned.
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
        #endregion
		#region Designer generated code
		/// <summary>
		/// Detail has height 0, so all visible content lives in ReportHeader. That band's height of
		/// 658 matches the 908×658 control containers. The page is landscape, 1100 by 850 with 50
		/// on each margin, which leaves 1000 by 750 and fits the containers. The picture box is
		/// attached to winControlContainer2, so it is rendered inside the report, and its Paint
		/// event is hooked to pictureBox1_Paint. BeginInit and EndInit bracket the setup so that
		/// property changes apply as one batch.
		/// </summary>
		private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.winControlContainer1 = new DevExpress.XtraReports.UI.WinControlContainer();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.winControlContainer2 = new DevExpress.XtraReports.UI.WinControlContainer();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // Detail
            // 
            this.Detail.Height = 0;
            this.Detail.Name = "Detail";
            // 
            // winControlContainer1
            // 
            this.winControlContainer1.Location = new System.Drawing.Point(0, 0);
            this.winControlContainer1.Name = "winControlContainer1";
            this.winControlContainer1.Size = new System.Drawing.Size(908, 658);
            this.winControlContainer1.WinControl = null;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel3,
            this.winControlContainer2,
            this.winControlContainer1});
            this.ReportHeader.Height = 658;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel3.Location = new System.Drawing.Point(258, 33);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.ParentStyleUsing.UseFont = false;
            this.xrLabel3.Size = new System.Drawing.Size(367, 33);
            this.xrLabel3.Text = "   报 关 代 理 业 专 用 发 票";
            // 
            // winControlContainer2
            // 
            this.winControlContainer2.Location = new System.Drawing.Point(0, 0);
            this.winControlContainer2.Name = "winControlContainer2";
            this.winControlContainer2.Size = new System.Drawing.Size(908, 658);
            this.winControlContainer2.WinControl = this.pictureBox1;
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
            // xrLabel1
            // 
            this.xrLabel1.CanGrow = false;
            this.xrLabel1.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.Location = new System.Drawing.Point(267, 17);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel1.ParentStyleUsing.UseBorders = false;
            this.xrLabel1.ParentStyleUsing.UseFont = false;
            this.xrLabel1.Size = new System.Drawing.Size(342, 21);
            this.xrLabel1.Text = "销 售 不 动 产 统 一 发 票 （ 自 开 ）";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.CanGrow = false;
            this.xrLabel2.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel2.Location = new System.Drawing.Point(267, 17);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel2.ParentStyleUsing.UseBorders = false;
            this.xrLabel2.ParentStyleUsing.UseFont = false;
            this.xrLabel2.Size = new System.Drawing.Size(342, 21);
            this.xrLabel2.Text = "销 售 不 动 产 统 一 发 票 （ 自 开 ）";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // BGDLFPPreview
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
	}
}
