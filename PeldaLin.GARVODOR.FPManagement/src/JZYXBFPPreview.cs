/*
 * Renders a preview of a self-issued construction invoice as a landscape A4 DevExpress report. The
 * report's header band holds two title labels, a hidden label, and a container that hosts a white
 * PictureBox. Nothing is drawn until the PictureBox raises Paint. The handler then hands three
 * things to FPPreview's drawing methods on one Graphics: a fixed grid of line segments, the
 * caller's content and format XML, and a fixed set of captions with their positions. The caller's
 * two XML strings are stored by the constructor and read on every repaint, while the grid and
 * captions are rebuilt from literals each time.
 */
using System.Drawing;
using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
namespace PeldaLin.GARVODOR.FPManagement
{
	public class JZYXBFPPreview : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// InitializeComponent gives this band a height of 0, so all visible content sits in the
		/// 658-high report header band.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand Detail;
	
		/// <summary>
		/// 打印内容
		/// </summary>
		private string xmlDYNR = "";
		/// <summary>
		/// 打印格式
		/// </summary>
		private string xmlDYGS = "";

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Both strings are stored as given, with no parsing or checks. They are only read when
		/// pictureBox1 paints, so any problem with their content can show up only at paint time,
		/// not here.
		/// </summary>
		public JZYXBFPPreview(string xmlDYNR,string xmlDYGS)
		{
			//
			// Required for Windows Forms Designer support
			//
			InitializeComponent();
			this.xmlDYNR = xmlDYNR;
			this.xmlDYGS = xmlDYGS;
		}

		private string GetPrintData()
		{
			// Each DYNRXM item carries one caption under an XMXH number from 100 to 132, with
			// ZHXH='1'. GetPrintFormat lists the same XMXH numbers with positions, so keep both
			// lists in step when adding or removing a caption. Repeated texts such as 114/116,
			// 115/117 and 121/123 each have their own XMXH and therefore their own position.
			string printdata = "<DYNR>";
			printdata += "<DYNRXM XMXH='100' ZHXH='1'>机打代码</DYNRXM>";
			printdata += "<DYNRXM XMXH='101' ZHXH='1'>机打号码</DYNRXM>";
			printdata += "<DYNRXM XMXH='102' ZHXH='1'>机器号码</DYNRXM>";
			printdata += "<DYNRXM XMXH='103' ZHXH='1'>付款方名称</DYNRXM>";
			printdata += "<DYNRXM XMXH='104' ZHXH='1'>收款方名称</DYNRXM>";
			printdata += "<DYNRXM XMXH='105' ZHXH='1'>工程项目</DYNRXM>";
			printdata += "<DYNRXM XMXH='106' ZHXH='1'>名称</DYNRXM>";
			printdata += "<DYNRXM XMXH='107' ZHXH='1'>合计金额(元)(大写)</DYNRXM>";
			printdata += "<DYNRXM XMXH='108' ZHXH='1'>备注</DYNRXM>";
			printdata += "<DYNRXM XMXH='109' ZHXH='1'>开票人：</DYNRXM>";
			printdata += "<DYNRXM XMXH='110' ZHXH='1'>工程项目编号</DYNRXM>";
			printdata += "<DYNRXM XMXH='111' ZHXH='1'>税</DYNRXM>";
			printdata += "<DYNRXM XMXH='112' ZHXH='1'>控</DYNRXM>";
			printdata += "<DYNRXM XMXH='113' ZHXH='1'>码</DYNRXM>";
			printdata += "<DYNRXM XMXH='114' ZHXH='1'>身份证号／组织机构代码</DYNRXM>";
			printdata += "<DYNRXM XMXH='115' ZHXH='1'>／纳税人识别号</DYNRXM>";
			printdata += "<DYNRXM XMXH='116' ZHXH='1'>身份证号／组织机构代码</DYNRXM>";
			printdata += "<DYNRXM XMXH='117' ZHXH='1'>／纳税人识别号</DYNRXM>";
			printdata += "<DYNRXM XMXH='118' ZHXH='1'>结算项目</DYNRXM>";
			printdata += "<DYNRXM XMXH='119' ZHXH='1'>发票代码</DYNRXM>";
			printdata += "<DYNRXM XMXH='120' ZHXH='1'>发票号码</DYNRXM>";
			printdata += "<DYNRXM XMXH='121' ZHXH='1'>是否为</DYNRXM>";
			printdata += "<DYNRXM XMXH='122' ZHXH='1'>总包人</DYNRXM>";
			printdata += "<DYNRXM XMXH='123' ZHXH='1'>是否为</DYNRXM>";
			printdata += "<DYNRXM XMXH='124' ZHXH='1'>分包人</DYNRXM>";
			printdata += "<DYNRXM XMXH='125' ZHXH='1'>金  额（元）</DYNRXM>";
			printdata += "<DYNRXM XMXH='126' ZHXH='1'>完税凭证号码</DYNRXM>";
			printdata += "<DYNRXM XMXH='127' ZHXH='1'>（代扣代缴税款）</DYNRXM>";
			printdata += "<DYNRXM XMXH='128' ZHXH='1'>主管税务</DYNRXM>";
			printdata += "<DYNRXM XMXH='129' ZHXH='1'>机关及代码</DYNRXM>";
			printdata += "<DYNRXM XMXH='130' ZHXH='1'>开票单位签章：</DYNRXM>";
			printdata += "<DYNRXM XMXH='131' ZHXH='1'>（手写无效）</DYNRXM>";
			printdata += "<DYNRXM XMXH='132' ZHXH='1'>开票日期</DYNRXM>";
			printdata += "</DYNR>";
			return printdata;
		}
		/// <summary>
		/// 获取打印格式
		/// </summary>
		/// <returns></returns>
		private string GetPrintFormat()
		{
			// Each DYGSXM gives X, Y, font name DYZT and size DYZH for the caption with the same
			// XMXH. For example, 114 sits at (98,64), between the grid's horizontal lines at y=63
			// and y=74 and just right of the vertical at x=97. Its repeat, 116, sits at (98,75) in
			// the next row, which ends at y=86. Items 119, 120 and 132 have Y values of 19, 25 and
			// 27, which are smaller than the grid's top line at y=31.
			string printFormat = "<DYGS>";
			printFormat += "<DYGSXM XMXH='100' X='25' Y='38' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='101' X='25' Y='46' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='102' X='25' Y='54' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='103' X='25' Y='66' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='104' X='25' Y='78' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='105' X='27' Y='88' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='106' X='31' Y='92' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='107' X='23' Y='136' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='108' X='23' Y='153' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='109' X='22' Y='167' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='110' X='61' Y='89' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='111' X='113' Y='38' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='112' X='113' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='113' X='113' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='114' X='98' Y='64' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='115' X='107' Y='68' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='116' X='98' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='117' X='107' Y='81' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='118' X='108' Y='89' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='119' X='169' Y='19' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='120' X='169' Y='25' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='121' X='190' Y='65' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='122' X='190' Y='69' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='123' X='190' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='124' X='190' Y='81' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='125' X='153' Y='89' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='126' X='192' Y='88' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='127' X='189' Y='92' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='128' X='143' Y='151' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='129' X='141' Y='155' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='130' X='86' Y='167' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='131' X='199' Y='167' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "<DYGSXM XMXH='132' X='21' Y='27' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			printFormat += "</DYGS>";
			return printFormat;
		}

		//画线
		private string GetLinePointStr()
		{
			// Each Point is one straight segment from (startX,startY) to (endX,endY) with a line
			// width. Serials 100 to 107 are horizontals spanning x=21 to 220, and 108 and 119 are
			// the left and right edges from y=31 to 166. Serials 109 to 118 are shorter verticals
			// that split only some rows. For example, 111 and 112 at x=111 and x=119 run only from
			// y=31 to 63, forming the narrow column where captions 111 to 113 are placed at x=113.
			string gridPoints = "<PointSet>";
			gridPoints += "<Point Serial='100' startX='21' startY='31' endX='220' endY='31' Width='1'/>";
			gridPoints += "<Point Serial='101' startX='21' startY='63' endX='220' endY='63' Width='1'/>";
			gridPoints += "<Point Serial='102' startX='21' startY='74' endX='220' endY='74' Width='1'/>";
			gridPoints += "<Point Serial='103' startX='21' startY='86' endX='220' endY='86' Width='1'/>";
			gridPoints += "<Point Serial='104' startX='21' startY='96' endX='220' endY='96' Width='1'/>";
			gridPoints += "<Point Serial='105' startX='21' startY='135' endX='220' endY='135' Width='1'/>";
			gridPoints += "<Point Serial='106' startX='21' startY='143' endX='220' endY='143' Width='1'/>";
			gridPoints += "<Point Serial='107' startX='21' startY='166' endX='220' endY='166' Width='1'/>";
			gridPoints += "<Point Serial='108' startX='21' startY='31' endX='21' endY='166' Width='1'/>";
			gridPoints += "<Point Serial='109' startX='47' startY='31' endX='47' endY='135' Width='1'/>";
			gridPoints += "<Point Serial='110' startX='97' startY='63' endX='97' endY='135' Width='1'/>";
			gridPoints += "<Point Serial='111' startX='111' startY='31' endX='111' endY='63' Width='1'/>";
			gridPoints += "<Point Serial='112' startX='119' startY='31' endX='119' endY='63' Width='1'/>";
			gridPoints += "<Point Serial='113' startX='140' startY='63' endX='140' endY='135' Width='1'/>";
			gridPoints += "<Point Serial='114' startX='140' startY='143' endX='140' endY='166' Width='1'/>";
			gridPoints += "<Point Serial='115' startX='161' startY='143' endX='161' endY='166' Width='1'/>";
			gridPoints += "<Point Serial='116' startX='184' startY='86' endX='184' endY='135' Width='1'/>";
			gridPoints += "<Point Serial='117' startX='189' startY='63' endX='189' endY='86' Width='1'/>";
			gridPoints += "<Point Serial='118' startX='202' startY='63' endX='202' endY='86' Width='1'/>";
			gridPoints += "<Point Serial='119' startX='220' startY='31' endX='220' endY='166' Width='1'/>";
			gridPoints += "</PointSet>";
			return gridPoints;
		}

		private System.Windows.Forms.PictureBox pictureBox1;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel4;
		/// <summary>
		/// The grid and all field text are drawn on pictureBox1, which winControlContainer1
		/// (908×658) places at the top-left of the header band. Its Paint event, wired in
		/// InitializeComponent, is what produces the invoice image.
		/// </summary>
		private DevExpress.XtraReports.UI.WinControlContainer winControlContainer1;
		/// <summary>
		/// The drawing order sets the layering. The grid comes first, then the caller's content,
		/// then the fixed captions, so later text paints over earlier pixels wherever they overlap
		/// on the same Graphics.
		/// </summary>
		private void pictureBox1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
            // The same 3.5, 3.5 pair goes to all three FPPreview calls, so changing it here keeps
            // the grid and both text layers moving together.
            float saveX = (float)3.5;
            float saveY = (float)3.5;
			FPPreview.DrawLine(e.Graphics,this.GetLinePointStr(),saveX,saveY);
			FPPreview.DrawText(e.Graphics,this.xmlDYNR,this.xmlDYGS,saveX,saveY);
			// The captions and their format are rebuilt as new strings on every repaint rather
			// than cached.
			FPPreview.DrawText(e.Graphics,GetPrintData(),GetPrintFormat(),saveX,saveY);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is released only on an explicit Dispose (disposing true) and only when it
			// was created. base.Dispose runs in both cases.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.winControlContainer1 = new DevExpress.XtraReports.UI.WinControlContainer();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Height = 0;
			this.Detail.Name = "Detail";
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																							  this.xrLabel4,
																							  this.xrLabel2,
																							  this.xrLabel1,
																							  this.winControlContainer1});
			this.ReportHeader.Height = 658;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// xrLabel4
			// 
			this.xrLabel4.CanGrow = false;
			this.xrLabel4.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel4.Location = new System.Drawing.Point(808, 242);
			this.xrLabel4.Multiline = true;
			this.xrLabel4.Name = "xrLabel4";
			this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel4.ParentStyleUsing.UseBorders = false;
			this.xrLabel4.ParentStyleUsing.UseFont = false;
			this.xrLabel4.Size = new System.Drawing.Size(18, 300);
			this.xrLabel4.Text = "第\r\n一\r\n联\r\n\r\n发票联\r\n\r\n付款方付款凭证";
			this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrLabel4.Visible = false;
			// 
			// xrLabel2
			// 
			this.xrLabel2.CanGrow = false;
			this.xrLabel2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel2.Location = new System.Drawing.Point(267, 50);
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.xrLabel2.ParentStyleUsing.UseBorders = false;
			this.xrLabel2.ParentStyleUsing.UseFont = false;
			this.xrLabel2.Size = new System.Drawing.Size(342, 20);
			this.xrLabel2.Text = "发  票  联";
			this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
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
			this.xrLabel1.Text = "建 筑 业 统 一 发 票 （ 自 开 ）";
			this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			// 
			// winControlContainer1
			// 
			this.winControlContainer1.Location = new System.Drawing.Point(0, 0);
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
			// JZYXBFPPreview
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
																		 this.Detail,
																		 this.ReportHeader});
			this.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.Landscape = true;
			this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.PageHeight = 827;
			this.PageWidth = 1169;
			this.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
