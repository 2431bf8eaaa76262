/*
 * Renders an invoice preview as an XtraReport whose header band hosts a PictureBox, and draws
 * everything in that box's Paint handler. The constructor stores two XML strings from the caller:
 * content items and their print format. Each paint draws the fixed grid lines, then the caller's
 * content, then the built-in label text, all through the static FPPreview helpers with the same
 * offsets. Because the box repaints on demand, all the XML is handed over again on every Paint.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
namespace PeldaLin.GARVODOR.FPManagement
{
    public partial class XSBDCXBFPPreview : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// These hold the caller-supplied content and format XML as strings. They are passed
        /// unchanged to FPPreview.DrawText on each paint.
        /// </summary>
        private string xmlDYNR;
        private string xmlDYGS;
        public XSBDCXBFPPreview(string xmlDYNR, string xmlDYGS)
        {
            // InitializeComponent builds the bands and hooks pictureBox1_Paint. The XML fields are
            // assigned only after it, so both are null until the constructor finishes.
            InitializeComponent();
            this.xmlDYNR = xmlDYNR;
            this.xmlDYGS = xmlDYGS;
        }
        /// <summary>
        /// 打印数据
        /// </summary>
        private string GetPrintData()
        {
            // This holds the fixed label text. Each DYNRXM carries ZHXH 1 and an XMXH from 100 to
            // 137. GetPrintFormat lists exactly the same XMXH values, one DYGSXM each, so adding
            // or removing a label here needs the matching entry there.
            return @"<DYNR><DYNRXM XMXH='100' ZHXH='1'>开票日期</DYNRXM><DYNRXM XMXH='101' ZHXH='1'>机打代码</DYNRXM><DYNRXM XMXH='102' ZHXH='1'>机打号码</DYNRXM><DYNRXM XMXH='103' ZHXH='1'>机器号码</DYNRXM><DYNRXM XMXH='104' ZHXH='1'>付款方名称</DYNRXM><DYNRXM XMXH='105' ZHXH='1'>收款方名称</DYNRXM><DYNRXM XMXH='106' ZHXH='1'>不动产项目</DYNRXM><DYNRXM XMXH='107' ZHXH='1'>名称</DYNRXM><DYNRXM XMXH='108' ZHXH='1'>合计金额(元)(大写)</DYNRXM><DYNRXM XMXH='109' ZHXH='1'>备注</DYNRXM><DYNRXM XMXH='110' ZHXH='1'>开票人：</DYNRXM><DYNRXM XMXH='111' ZHXH='1'>不动产项目编号</DYNRXM><DYNRXM XMXH='112' ZHXH='1'>销售的不动产</DYNRXM><DYNRXM XMXH='113' ZHXH='1'>楼牌号</DYNRXM><DYNRXM XMXH='114' ZHXH='1'>开票单位签章：</DYNRXM><DYNRXM XMXH='115' ZHXH='1'>密</DYNRXM><DYNRXM XMXH='116' ZHXH='1'>码</DYNRXM><DYNRXM XMXH='117' ZHXH='1'>区</DYNRXM><DYNRXM XMXH='118' ZHXH='1'>身份证号/组织机构</DYNRXM><DYNRXM XMXH='119' ZHXH='1'>代码/纳税人识别号</DYNRXM><DYNRXM XMXH='120' ZHXH='1'>身份证号/组织机构</DYNRXM><DYNRXM XMXH='121' ZHXH='1'>代码/纳税人识别号</DYNRXM><DYNRXM XMXH='122' ZHXH='1'>建筑面积（  ）</DYNRXM><DYNRXM XMXH='123' ZHXH='1'>套内面积（  ）</DYNRXM><DYNRXM XMXH='124' ZHXH='1'>（单位：m2）</DYNRXM><DYNRXM XMXH='125' ZHXH='1'>主管税务</DYNRXM><DYNRXM XMXH='126' ZHXH='1'>机关及代码</DYNRXM><DYNRXM XMXH='127' ZHXH='1'>单价</DYNRXM><DYNRXM XMXH='128' ZHXH='1'>（单位：</DYNRXM><DYNRXM XMXH='129' ZHXH='1'>元/m2）</DYNRXM><DYNRXM XMXH='130' ZHXH='1'>金额（元）</DYNRXM><DYNRXM XMXH='131' ZHXH='1'>发票代码</DYNRXM><DYNRXM XMXH='132' ZHXH='1'>发票号码</DYNRXM><DYNRXM XMXH='133' ZHXH='1'>款 1.款售定金</DYNRXM><DYNRXM XMXH='134' ZHXH='1'>项 2.预收购房款</DYNRXM><DYNRXM XMXH='135' ZHXH='1'>性 3.购房款</DYNRXM><DYNRXM XMXH='136' ZHXH='1'>质 4.其它（请注明） </DYNRXM><DYNRXM XMXH='137' ZHXH='1'>（手写无效）</DYNRXM></DYNR>";
        }

        /// <summary>
        /// 打印格式
        /// </summary>
        private string GetPrintFormat()
        {
            // Each DYGSXM gives X, Y, the font 宋体 in DYZT and a size in DYZH for one XMXH. Every
            // entry uses size 10 except XMXH 133–136, which use 9.
            return @"<DYGS><DYGSXM XMXH='100' X='20' Y='28' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='101' X='23' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='102' X='23' Y='47' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='103' X='23' Y='54' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='104' X='23' Y='68' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='105' X='23' Y='80' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='106' X='23' Y='90' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='107' X='29' Y='95' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='108' X='23' Y='139' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='109' X='23' Y='155' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='110' X='23' Y='168' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='111' X='51' Y='93' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='112' X='83' Y='90' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='113' X='89' Y='95' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='114' X='96' Y='168' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='115' X='111' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='116' X='111' Y='47' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='117' X='111' Y='54' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='118' X='110' Y='65' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='119' X='110' Y='70' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='120' X='110' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='121' X='110' Y='81' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='122' X='114' Y='88' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='123' X='114' Y='92' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='124' X='114' Y='95' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='125' X='139' Y='152' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='126' X='137' Y='156' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='127' X='145' Y='88' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='128' X='143' Y='93' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='129' X='144' Y='98' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='130' X='161' Y='92' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='131' X='168' Y='20' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='132' X='168' Y='25' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='133' X='186' Y='87' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='134' X='186' Y='91' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='135' X='186' Y='95' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='136' X='186' Y='99' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='137' X='202' Y='170' DYZT='宋体' DYZH='10' ZHXH='1'/></DYGS>";
        }

        /// <summary>
        /// 构造格子数据
        /// </summary>
        private string GetLinePointStr()
        {
            // Serial 100–107 are horizontal rules from X 19 to 219 at Y 33, 64, 75, 87, 102, 138,
            // 146 and 167, and Serial 108–118 are vertical rules. X 19 and X 219 span Y 33–167 as
            // the outer frame. Every line has Width 1; for example, Serial 100 runs from (19,33)
            // to (219,33).
            return @"<PointSet><Point Serial='100' startX='19' startY='33' endX='219' endY='33' Width='1'/><Point Serial='101' startX='19' startY='64' endX='219' endY='64' Width='1'/><Point Serial='102' startX='19' startY='75' endX='219' endY='75' Width='1'/><Point Serial='103' startX='19' startY='87' endX='219' endY='87' Width='1'/><Point Serial='104' startX='19' startY='102' endX='219' endY='102' Width='1'/><Point Serial='105' startX='19' startY='138' endX='219' endY='138' Width='1'/><Point Serial='106' startX='19' startY='146' endX='219' endY='146' Width='1'/><Point Serial='107' startX='19' startY='167' endX='219' endY='167' Width='1'/><Point Serial='108' startX='19' startY='33' endX='19' endY='167' Width='1'/><Point Serial='109' startX='45' startY='33' endX='45' endY='138' Width='1'/><Point Serial='110' startX='80' startY='87' endX='80' endY='138' Width='1'/><Point Serial='111' startX='109' startY='33' endX='109' endY='138' Width='1'/><Point Serial='112' startX='117' startY='33' endX='117' endY='64' Width='1'/><Point Serial='113' startX='135' startY='146' endX='135' endY='167' Width='1'/><Point Serial='114' startX='143' startY='64' endX='143' endY='138' Width='1'/><Point Serial='115' startX='157' startY='87' endX='157' endY='138' Width='1'/><Point Serial='116' startX='157' startY='146' endX='157' endY='167' Width='1'/><Point Serial='117' startX='184' startY='87' endX='184' endY='138' Width='1'/><Point Serial='118' startX='219' startY='33' endX='219' endY='167' Width='1'/></PointSet>";
        }



        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            // The same 3.5 offsets go to all three draws, so the grid and both text layers shift
            // together. Changing one call's offset alone would misalign text against the grid.
            float OffSetX = 3.5F;
            float OffSetY = 3.5F;
            // The lines are drawn first, so both text layers paint over any rule they cross. The
            // caller's content is drawn before the fixed labels, which end up on top.
            FPPreview.DrawLine(e.Graphics, GetLinePointStr(), OffSetX, OffSetY);
            FPPreview.DrawText(e.Graphics, xmlDYNR, xmlDYGS, OffSetX, OffSetY);
            FPPreview.DrawText(e.Graphics, GetPrintData(), GetPrintFormat(), OffSetX, OffSetY);
        }
    }
}
