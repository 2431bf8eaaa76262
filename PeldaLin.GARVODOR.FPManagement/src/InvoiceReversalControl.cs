/*
 * Holds the entry form for one vehicle sales invoice: buyer and vehicle fields, up to three
 * extra-fee rows, seller details, a payment method and the totals. Each edit to a fee amount runs
 * TextBox_TextChanged, which sums the three fee amounts into InvoiceTotal and converts that figure
 * into InvoiceTotalUpper; the unit price box is not part of this sum. When saving, CheckData
 * validates the fee rows, GetInvoiceContext builds one to three rows for the table named by
 * tableCode, and ShowFPDetail later reads them back by position. GetPrintData and GetPrintFormat
 * build matching lists of numbered print items, and each list ends with the reversal item.
 * BeforeOnChongzhang flips the sign of the fee amounts before a reversal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// Entry panel for one vehicle sales invoice. It holds up to three extra-fee rows with the
    /// prefixes txt0, txt1 and txt2. Row 0 is required; rows 1 and 2 are optional and count only
    /// when their name box is filled.
    /// </summary>
    public class InvoiceReversalControl : UcBase
    {
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        /// <summary>
        /// Payment method. It offers three fixed choices and starts on the first one. Because
        /// typing is disabled, its text is always one of those choices, and that text is printed as
        /// item 40.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit txtJKFS;
        private TextBox txtBZ;
        private Label label38;
        private Label label36;
        private TableLayoutPanel tableLayoutPanel4;
        private Label label22;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label34;
        private Label label37;
        /// <summary>
        /// Grid for the fee rows. Grid row 0 holds the captions, and grid rows 1 to 3 hold fee rows
        /// 0 to 2. Each fee row puts its name box in column 0 and its amount editor in column 1.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel3;
        private Label label29;
        private Label label30;
        private TextBox txtSHDW;
        private TextBox txtZH;
        private TextBox txtKHYH;
        private TextBox txtDH;
        private Label label35;
        private TextBox txtDZ;
        private TextBox txtXSDWMC;
        /// <summary>
        /// Name of fee row 0, limited to 19 characters. CheckData requires it, and it is printed as
        /// item 26.
        /// </summary>
        private TextBox txt0MC;
        /// <summary>
        /// Name of fee row 1. When this box is filled, GetInvoiceContext saves the row. When it is
        /// empty, the row is skipped even if an amount was typed.
        /// </summary>
        private TextBox txt1MC;
        /// <summary>
        /// Name of fee row 2. It is tested on its own and does not depend on row 1 being filled.
        /// </summary>
        private TextBox txt2MC;
        private TableLayoutPanel tableLayoutPanel6;
        private TableLayoutPanel tableLayoutPanel5;
        private TextBox txtNSRSBH;
        private TextBox txtHTDH;
        private TextBox txtCPZH;
        private Label label28;
        private Label label27;
        private Label label26;
        private Label label25;
        private Label label24;
        private Label label23;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Read-only figure total, preset to "0.00" and written only by TextBox_TextChanged. Its
        /// Name property is "txtFPJE", so any lookup by control name finds that name and not the
        /// field name.
        /// </summary>
        public TextBox InvoiceTotal;
        /// <summary>
        /// Read-only total in words, written from the same sum as InvoiceTotal. Its Name property
        /// is "txtUPFPJE".
        /// </summary>
        public TextBox InvoiceTotalUpper;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label11;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private TextBox txtSFZH;
        private TextBox txtCLLX;
        private TextBox txtCPXH;
        private TextBox txtCD;
        private TextBox txtHGZH;
        private TextBox txtJKZMSH;
        private TextBox txtSJDH;
        private TextBox txtFDJHM;
        private TextBox txtCDHM;
        /// <summary>
        /// Unit price. A regex mask of up to fourteen integer digits followed by two decimals, with
        /// at most 16 characters, constrains what the user types. It is printed as item 25 but
        /// never added into the totals.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtDJ;
        /// <summary>
        /// Quantity. It is disabled and preset at design time with MaxLength 2, so the user cannot
        /// change it. Its text is printed as item 24.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtSL;
        /// <summary>
        /// Amount of fee row 0. It uses the same two-decimal mask as the unit price, and its
        /// EditValueChanged event is wired to TextBox_TextChanged, so every change recomputes both
        /// totals.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt0JE;
        /// <summary>
        /// Amount of fee row 1. It is wired to the same handler, and it is skipped in the sum while
        /// it is empty.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt1JE;
        /// <summary>
        /// Amount of fee row 2. It is handled the same way as row 1.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt2JE;

        /// <summary>
        /// Table that both GetInvoiceContext and ShowFPDetail use to save and reload the fee rows;
        /// GetTableCode returns the same value.
        /// </summary>
        private string tableCode = "GARVODOR_FP_QCJY_CONTEXT";

        /// <summary>
        /// Only builds the controls and wires the amount editors. No invoice data is loaded here;
        /// ShowFPDetail fills the fee rows afterwards.
        /// </summary>
        public InvoiceReversalControl()
        {
            // Must run before any other member is used, because every control field stays null
            // until it has run.
            InitializeComponent();
        }

        #region 控件事件
        /// <summary>
        /// 冲帐前处理
        /// </summary>
        public override void BeforeOnChongzhang()
        {
            // The base class runs its pre-reversal step first; the fee amounts are negated after
            // it returns.
            base.BeforeOnChongzhang();

            //将费用金额改为负
            if (this.txt0JE.Text != "")
            {
                // The sign is added as text rather than computed. For example, "150.00" becomes
                // "-150.00", and an empty box stays empty so it is not turned into a lone "-".
                this.txt0JE.Text = "-" + this.txt0JE.Text;
            }
            // Row 1 gets the same text prefix. Each call adds one more sign, so the method is
            // meant to run once per reversal. Running it twice turns "150.00" into "--150.00",
            // which Convert.ToDecimal cannot parse.
            if (this.txt1JE.Text != "")
            {
                // After this line, for example, "20.00" reads "-20.00".
                this.txt1JE.Text = "-" + this.txt1JE.Text;
            }
            // Row 2 gets the same treatment. Empty optional rows stay empty, so they remain
            // skipped in the sum and in CheckData.
            if (this.txt2JE.Text != "")
            {
                // After this line, for example, "30.00" reads "-30.00".
                this.txt2JE.Text = "-" + this.txt2JE.Text;
            }
        }

        #region 四联单打印
        /// <summary>
        /// 获取冲账单打印数据
        /// </summary>
        /// <returns></returns>
        public string GetCZPrintData()
        {
            // XMXH 120 pairs this reversal item with the layout entry of the same number in
            // GetCZPrintFormat. If either number changes, the item has no position on the print.
            return "<DYNRXM XMXH='120' ZHXH='1'>" + CZYY + "</DYNRXM>";
        }
        /// <summary>
        /// 获取冲账发票打印格式
        /// </summary>
        /// <returns></returns>
        public string GetCZPrintFormat()
        {
            // Places item 120 at X=62, Y=72 in size 9, one size larger than the size 8 used by the
            // main invoice items.
            return "<DYGSXM XMXH='120' X='62' Y='72' DYZT='宋体' DYZH='9' ZHXH='1'/>";
        }
        #endregion

        /// <summary>
        /// 检查开票数据
        /// </summary>
        /// <returns></returns>
        public override bool CheckData()
        {
            // Fee row 0 must always have both a name and an amount, even when the other rows are
            // empty.
            if (InvoiceCheck.TextIsEmpty(txt0MC) || InvoiceCheck.TextIsEmpty(txt0JE))
            { 
                // All three rows share this message, so the message does not say which row failed.
                MessageBox.Show("该项不能为空！"); 
                // Returning here stops the checks, so only the first failing row is reported.
                return false; 
            }
            // Rows 1 and 2 are checked when the name or the amount is filled. GetInvoiceContext
            // keys on the name, so an amount typed without a name is refused here.
            if (this.txt1MC.Text != string.Empty || this.txt1JE.Text != string.Empty)
            {
                // A partly filled row 1 is refused. For example, name "保险费" with an empty amount
                // fails this test.
                if (InvoiceCheck.TextIsEmpty(txt1MC) || InvoiceCheck.TextIsEmpty(txt1JE))
                { 
                    // The user sees the same text as for row 0.
                    MessageBox.Show("该项不能为空！"); 
                    // Row 2 is never checked while row 1 is incomplete.
                    return false; 
                }
            }
            // An amount without a name is refused. For example, txt2JE "30.00" with txt2MC empty
            // passes the outer test, fails the inner one, and returns false.
            if (this.txt2MC.Text != string.Empty || this.txt2JE.Text != string.Empty)
            {
                // Uses the same emptiness test as rows 0 and 1.
                if (InvoiceCheck.TextIsEmpty(txt2MC) || InvoiceCheck.TextIsEmpty(txt2JE))
                { 
                    // The message is shown before the method returns.
                    MessageBox.Show("该项不能为空！"); 
                    // The method stops here, and the data is not accepted.
                    return false;
                }
            }
            // Reached only when row 0 is complete and rows 1 and 2 are each either blank or
            // complete.
            return true;
        }

        #region 插件接口函数
        /// <summary>
        /// 获取打印数据
        /// </summary>
        /// <returns></returns>
        public override string GetPrintData()
        {
            // XMXH 13–42 carry the field values and 43–68 carry the printed captions. Each number
            // must match a DYGSXM entry in GetPrintFormat, and the reversal item 120 is appended
            // last.
            return "<DYNRXM XMXH='13' ZHXH='1'>" + txtSFZH.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='14' ZHXH='1'>" + txtCLLX.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='15' ZHXH='1'>" + txtCPXH.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='16' ZHXH='1'>" + txtCD.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='17' ZHXH='1'>" + txtHGZH.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='18' ZHXH='1'>" + txtJKZMSH.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='19' ZHXH='1'>" + txtSJDH.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='20' ZHXH='1'>" + txtFDJHM.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='21' ZHXH='1'>" + txtCDHM.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='22' ZHXH='1'>" + txtCPZH.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='23' ZHXH='1'>" + txtHTDH.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='24' ZHXH='1'>" + txtSL.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='25' ZHXH='1'>" + txtDJ.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='26' ZHXH='1'>" + txt0MC.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='27' ZHXH='1'>" + txt0JE.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='28' ZHXH='1'>" + txt1MC.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='29' ZHXH='1'>" + txt1JE.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='30' ZHXH='1'>" + txt2MC.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='31' ZHXH='1'>" + txt2JE.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='32' ZHXH='1'>" + txtXSDWMC.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='33' ZHXH='1'>" + txtDZ.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='34' ZHXH='1'>" + txtNSRSBH.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='35' ZHXH='1'>" + txtDH.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='36' ZHXH='1'>" + txtKHYH.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='37' ZHXH='1'>" + txtZH.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='38' ZHXH='1'>" + txtSHDW.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='39' ZHXH='1'>" + txtBZ.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='40' ZHXH='1'>" + txtJKFS.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='41' ZHXH='1'>" + InvoiceTotalUpper.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='42' ZHXH='1'>" + InvoiceTotal.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='43' ZHXH='1'>身份证号码/组织机构代码：</DYNRXM>" +
                "<DYNRXM XMXH='44' ZHXH='1'>车辆类型：</DYNRXM>" +
                "<DYNRXM XMXH='45' ZHXH='1'>厂牌型号：</DYNRXM>" +
                "<DYNRXM XMXH='46' ZHXH='1'>产地：</DYNRXM>" +
                "<DYNRXM XMXH='47' ZHXH='1'>合格证号：</DYNRXM>" +
                "<DYNRXM XMXH='48' ZHXH='1'>进口证明书号：</DYNRXM>" +
                "<DYNRXM XMXH='49' ZHXH='1'>商检单号：</DYNRXM>" +
                "<DYNRXM XMXH='50' ZHXH='1'>发动机号码：</DYNRXM>" +
                "<DYNRXM XMXH='51' ZHXH='1'>车架号码/车辆识别代码：</DYNRXM>" +
                "<DYNRXM XMXH='52' ZHXH='1'>车牌号码：</DYNRXM>" +
                "<DYNRXM XMXH='53' ZHXH='1'>合同单号：</DYNRXM>" +
                "<DYNRXM XMXH='54' ZHXH='1'>数量：</DYNRXM>" +
                "<DYNRXM XMXH='55' ZHXH='1'>单价：</DYNRXM>" +
                "<DYNRXM XMXH='56' ZHXH='1'>价外费用名称</DYNRXM>" +
                "<DYNRXM XMXH='57' ZHXH='1'>价外费用金额</DYNRXM>" +
                "<DYNRXM XMXH='58' ZHXH='1'>销售单位名称：</DYNRXM>" +
                "<DYNRXM XMXH='59' ZHXH='1'>地址：</DYNRXM>" +
                "<DYNRXM XMXH='60' ZHXH='1'>纳税人识别号：</DYNRXM>" +
                "<DYNRXM XMXH='61' ZHXH='1'>电话：</DYNRXM>" +
                "<DYNRXM XMXH='62' ZHXH='1'>开户银行：</DYNRXM>" +
                "<DYNRXM XMXH='63' ZHXH='1'>帐号：</DYNRXM>" +
                "<DYNRXM XMXH='64' ZHXH='1'>审核单位：</DYNRXM>" +
                "<DYNRXM XMXH='65' ZHXH='1'>备注：</DYNRXM>" +
                "<DYNRXM XMXH='66' ZHXH='1'>缴款方式：</DYNRXM>" +
                "<DYNRXM XMXH='67' ZHXH='1'>金额(大写)：</DYNRXM>" +
                "<DYNRXM XMXH='68' ZHXH='1'>金额(小写)：</DYNRXM>" +
                GetCZPrintData();
        }
        /// <summary>
        /// 获取打印格式
        /// </summary>
        /// <returns></returns>
        public override string GetPrintFormat()
        {
            // Coordinates are keyed by XMXH. Each caption sits to the left of its value on the
            // same Y; for example, caption 43 is at X=30 and value 13 at X=65, both on Y=40.
            return "<DYGSXM XMXH='13' X='65' Y='40' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='14' X='106' Y='40' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='15' X='140' Y='40' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='16' X='39' Y='43' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='17' X='80' Y='43' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='18' X='125' Y='43' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='19' X='43' Y='46' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='20' X='82' Y='46' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='21' X='139' Y='46' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='22' X='45' Y='49' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='23' X='80' Y='49' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='24' X='112' Y='49' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='25' X='142' Y='49' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='26' X='30' Y='57' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='27' X='55' Y='57' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='28' X='30' Y='60' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='29' X='55' Y='60' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='30' X='30' Y='63' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='31' X='55' Y='63' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='32' X='100' Y='54' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='33' X='100' Y='57' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='34' X='100' Y='60' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='35' X='137' Y='60' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='36' X='100' Y='63' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='37' X='100' Y='66' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='38' X='100' Y='69' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='39' X='40' Y='68' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='40' X='50' Y='72' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='41' X='50' Y='76' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='42' X='136' Y='76' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='43' X='30' Y='40' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='44' X='92' Y='40' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='45' X='125' Y='40' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='46' X='30' Y='43' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='47' X='65' Y='43' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='48' X='105' Y='43' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='49' X='30' Y='46' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='50' X='65' Y='46' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='51' X='105' Y='46' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='52' X='30' Y='49' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='53' X='65' Y='49' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='54' X='100' Y='49' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='55' X='130' Y='49' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='56' X='30' Y='54' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='57' X='55' Y='54' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='58' X='80' Y='54' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='59' X='80' Y='57' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='60' X='80' Y='60' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='61' X='125' Y='60' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='62' X='80' Y='63' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='63' X='80' Y='66' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='64' X='80' Y='69' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='65' X='30' Y='68' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='66' X='30' Y='72' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='67' X='30' Y='76' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                "<DYGSXM XMXH='68' X='116' Y='76' DYZT='宋体' DYZH='8' ZHXH='1'/>" +
                GetCZPrintFormat();
        }

        /// <summary>
        /// 获取开票数据集
        /// </summary>
        /// <param name="fpkpID">开票ID</param>
        /// <returns></returns>
        public override DataSet GetInvoiceContext(long fpkpID)
        {
            // The "1=0" filter returns no rows, so the query only supplies an empty table with the
            // right columns to build new rows from.
            DataSet dsContext = FPManagement.QueryTable(tableCode, "1=0");
            // If the query fails, the caller gets null and nothing is built.
            if (dsContext == null) { return null; }
            // NewRow gives a row with the table's columns. The row is not part of the table until
            // Rows.Add is called.
            DataRow drNew = dsContext.Tables[0].NewRow();
            // Copies the boxes whose names start with "txt0" into the columns of the new row. The
            // ID and FPKPID are set after this, so the copy cannot overwrite them.
            FPManagement.SetTextBoxToDataRow(this.Controls, drNew, "txt0");

            // Each saved row gets its own new ID and points back to the invoice through FPKPID.
            long lngNewID = FPManagement.GetNewRowID(tableCode);
            // Both keys are written after the copy, so the copy from the fee row 0 boxes cannot
            // override them.
            drNew["ID"] = lngNewID;
            // All rows built in one call share this FPKPID, and ShowFPDetail filters on the same
            // column.
            drNew["FPKPID"] = fpkpID;
            // A row added to a DataTable this way is marked as added, so it counts as a new row
            // for whatever saves the set.
            dsContext.Tables[0].Rows.Add(drNew);

            // Optional rows are added only when their name is filled, so the table holds one to
            // three rows in order txt0, txt1, txt2.
            if (this.txt1MC.Text != string.Empty)
            {
                // The variable is reused for a new row. The earlier row has already been added to
                // the table and is not affected.
                drNew = dsContext.Tables[0].NewRow();
                // Copies only the fee row 1 boxes into this row.
                FPManagement.SetTextBoxToDataRow(this.Controls, drNew, "txt1");
                // Each row makes its own GetNewRowID call, so no two rows in one call share an ID
                // through this code.
                drNew["ID"] = FPManagement.GetNewRowID(tableCode);
                // This row links to the same invoice as row 0.
                drNew["FPKPID"] = fpkpID;
                // This row becomes the second row of the table.
                dsContext.Tables[0].Rows.Add(drNew);
            }
            // This test does not depend on row 1. With rows 0 and 2 filled, the table holds two
            // rows, and the row 2 data is in the second position.
            if (this.txt2MC.Text != string.Empty)
            {
                // A new row is created for fee row 2.
                drNew = dsContext.Tables[0].NewRow();
                // Copies only the fee row 2 boxes into this row.
                FPManagement.SetTextBoxToDataRow(this.Controls, drNew, "txt2");
                // This row receives its own ID.
                drNew["ID"] = FPManagement.GetNewRowID(tableCode);
                // This row links to the same invoice as row 0.
                drNew["FPKPID"] = fpkpID;
                // This row is added last, so it becomes the second or third row of the table.
                dsContext.Tables[0].Rows.Add(drNew);
            }

            // The set is only built here and not saved. The caller decides what to do with it.
            return dsContext;
        }

        /// <summary>
        /// 显示发票明细
        /// </summary>
        /// <param name="fpkpID"></param>
        public override void ShowFPDetail(long fpkpID)
        {
            // Loads every fee row of the invoice and fills the boxes by row position.
            DataSet ds = FPManagement.QueryTable(tableCode, "FPKPID=" + fpkpID.ToString());
            // If the query fails, the boxes keep whatever they showed before.
            if (ds == null) { return; }

            // Position decides the prefix: row 0 goes to txt0, row 1 to txt1 and row 2 to txt2. If
            // only txt0 and txt2 were saved, the second row comes back into the txt1 boxes. Rows
            // past the third are ignored.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // This check is inside the count test, so a table with no rows never reaches the
                // index.
                if (ds.Tables[0].Rows[0] != null)
                {
                    // Fills the fee row 0 boxes from the first row.
                    FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[0], "txt0");
                }
                // A second row goes to the txt1 boxes whatever slot it was saved from.
                if (ds.Tables[0].Rows.Count > 1)
                {
                    // Fills the fee row 1 boxes from the second row.
                    FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[1], "txt1");
                }
                // A third row exists only when all three fee rows were saved.
                if (ds.Tables[0].Rows.Count > 2)
                {
                    // Fills the fee row 2 boxes from the third row.
                    FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[2], "txt2");
                }
            }
        }

        /// <summary>
        /// 获取表名
        /// </summary>
        /// <returns></returns>
        public override string GetTableCode()
        {
            // Returns the same table name that GetInvoiceContext and ShowFPDetail query, so all
            // three members point at one table.
            return tableCode;
        }

        #endregion

        /// <summary>
        /// 文本框值更改时发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // Runs whenever any fee amount changes. If txt0JE is empty or not a number, Convert
            // throws, the catch discards the error, and both totals keep their previous values.
            try
            {
                // Convert.ToDecimal parses with the current culture, and an empty string throws
                // FormatException here.
                decimal dblSum = Convert.ToDecimal(this.txt0JE.Text);
                // Empty optional amounts are skipped rather than parsed, so rows 1 and 2 can be
                // left blank.
                if (this.txt1JE.Text != string.Empty)
                {
                    // For example, with 100.50 in row 0 and 20.00 in row 1, the sum becomes
                    // 120.50.
                    dblSum = dblSum + Convert.ToDecimal(this.txt1JE.Text);
                }
                // Decimal addition keeps cents exact. For example, 0.10 + 0.20 gives exactly 0.30.
                if (this.txt2JE.Text != string.Empty)
                {
                    // Row 2 adds the same way, so all three rows produce one sum.
                    dblSum = dblSum + Convert.ToDecimal(this.txt2JE.Text);
                }

                // The figure is fixed to two decimals. For example, 100.5 + 20 gives "120.50".
                InvoiceTotal.Text = dblSum.ToString("F2");

                // The total in words is built from the formatted figure parsed back, so it always
                // describes exactly the displayed value. After a reversal the sum is negative,
                // e.g. "-120.50".
                decimal dblFPJE = Convert.ToDecimal(InvoiceTotal.Text);

                // If this conversion throws, InvoiceTotal already shows the new figure while
                // InvoiceTotalUpper keeps its old text, because the catch discards the error.
                InvoiceTotalUpper.Text = DecimalToUpper.ToUpper(dblFPJE);
            }
            catch
            {
                
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is set only when the designer adds components that need disposal, so it
            // can be null.
            if (disposing && (components != null))
            {
                // Releases only the components held in the container.
                components.Dispose();
            }
            // Releases the control itself, and the base Dispose also disposes its child controls,
            // so the editors created by InitializeComponent need no separate disposal here.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.txtSHDW = new System.Windows.Forms.TextBox();
            this.txtZH = new System.Windows.Forms.TextBox();
            this.txtKHYH = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.txtNSRSBH = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtDH = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label25 = new System.Windows.Forms.Label();
            this.txtCPZH = new System.Windows.Forms.TextBox();
            this.txtDJ = new DevExpress.XtraEditors.TextEdit();
            this.label26 = new System.Windows.Forms.Label();
            this.txtSL = new DevExpress.XtraEditors.TextEdit();
            this.txtHTDH = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtSFZH = new System.Windows.Forms.TextBox();
            this.txtCLLX = new System.Windows.Forms.TextBox();
            this.txtCPXH = new System.Windows.Forms.TextBox();
            this.txtCD = new System.Windows.Forms.TextBox();
            this.txtHGZH = new System.Windows.Forms.TextBox();
            this.txtJKZMSH = new System.Windows.Forms.TextBox();
            this.txtSJDH = new System.Windows.Forms.TextBox();
            this.txtFDJHM = new System.Windows.Forms.TextBox();
            this.txtCDHM = new System.Windows.Forms.TextBox();
            this.txtJKFS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtBZ = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label22 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtXSDWMC = new System.Windows.Forms.TextBox();
            this.txtDZ = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.txt0MC = new System.Windows.Forms.TextBox();
            this.txt1MC = new System.Windows.Forms.TextBox();
            this.txt2MC = new System.Windows.Forms.TextBox();
            this.txt0JE = new DevExpress.XtraEditors.TextEdit();
            this.txt1JE = new DevExpress.XtraEditors.TextEdit();
            this.txt2JE = new DevExpress.XtraEditors.TextEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.InvoiceTotal = new System.Windows.Forms.TextBox();
            this.InvoiceTotalUpper = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSL.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.tableLayoutPanel6);
            this.panel1.Controls.Add(this.tableLayoutPanel5);
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Controls.Add(this.txtJKFS);
            this.panel1.Controls.Add(this.txtBZ);
            this.panel1.Controls.Add(this.label38);
            this.panel1.Controls.Add(this.label36);
            this.panel1.Controls.Add(this.tableLayoutPanel4);
            this.panel1.Controls.Add(this.tableLayoutPanel3);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.InvoiceTotal);
            this.panel1.Controls.Add(this.InvoiceTotalUpper);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(692, 322);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.20865F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 73.79135F));
            this.tableLayoutPanel6.Controls.Add(this.label33, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.label34, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.label37, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.txtSHDW, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.txtZH, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.txtKHYH, 1, 0);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(295, 202);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(394, 87);
            this.tableLayoutPanel6.TabIndex = 33;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(4, 1);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(90, 28);
            this.label33.TabIndex = 3;
            this.label33.Text = "开户银行：";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(4, 30);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(90, 28);
            this.label34.TabIndex = 4;
            this.label34.Text = "帐号：";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(4, 59);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(90, 24);
            this.label37.TabIndex = 5;
            this.label37.Text = "审核单位：";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSHDW
            // 
            this.txtSHDW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSHDW.Location = new System.Drawing.Point(107, 62);
            this.txtSHDW.MaxLength = 10;
            this.txtSHDW.Name = "txtSHDW";
            this.txtSHDW.Size = new System.Drawing.Size(283, 21);
            this.txtSHDW.TabIndex = 35;
            // 
            // txtZH
            // 
            this.txtZH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtZH.Location = new System.Drawing.Point(107, 33);
            this.txtZH.MaxLength = 30;
            this.txtZH.Name = "txtZH";
            this.txtZH.Size = new System.Drawing.Size(283, 21);
            this.txtZH.TabIndex = 34;
            // 
            // txtKHYH
            // 
            this.txtKHYH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtKHYH.Location = new System.Drawing.Point(107, 4);
            this.txtKHYH.MaxLength = 40;
            this.txtKHYH.Name = "txtKHYH";
            this.txtKHYH.Size = new System.Drawing.Size(283, 21);
            this.txtKHYH.TabIndex = 33;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43.88186F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 56.11814F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 111F));
            this.tableLayoutPanel5.Controls.Add(this.txtNSRSBH, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.label35, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.txtDH, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.label32, 0, 0);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(295, 173);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(394, 30);
            this.tableLayoutPanel5.TabIndex = 31;
            // 
            // txtNSRSBH
            // 
            this.txtNSRSBH.Location = new System.Drawing.Point(105, 4);
            this.txtNSRSBH.MaxLength = 20;
            this.txtNSRSBH.Name = "txtNSRSBH";
            this.txtNSRSBH.Size = new System.Drawing.Size(123, 21);
            this.txtNSRSBH.TabIndex = 31;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(235, 1);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(42, 28);
            this.label35.TabIndex = 47;
            this.label35.Text = "电话：";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtDH
            // 
            this.txtDH.Location = new System.Drawing.Point(284, 4);
            this.txtDH.MaxLength = 18;
            this.txtDH.Name = "txtDH";
            this.txtDH.Size = new System.Drawing.Size(102, 21);
            this.txtDH.TabIndex = 32;
            // 
            // label32
            // 
            this.label32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label32.Location = new System.Drawing.Point(4, 1);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(94, 28);
            this.label32.TabIndex = 2;
            this.label32.Text = "纳税人识别号：";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.78261F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.21739F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.tableLayoutPanel1.Controls.Add(this.label25, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtCPZH, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtDJ, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.label26, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtSL, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtHTDH, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label27, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label28, 6, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 89);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(689, 28);
            this.tableLayoutPanel1.TabIndex = 19;
            // 
            // label25
            // 
            this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label25.Location = new System.Drawing.Point(4, 1);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(94, 26);
            this.label25.TabIndex = 34;
            this.label25.Text = "车牌号码：";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCPZH
            // 
            this.txtCPZH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCPZH.Location = new System.Drawing.Point(105, 4);
            this.txtCPZH.MaxLength = 14;
            this.txtCPZH.Name = "txtCPZH";
            this.txtCPZH.Size = new System.Drawing.Size(118, 21);
            this.txtCPZH.TabIndex = 19;
            // 
            // txtDJ
            // 
            this.txtDJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDJ.Location = new System.Drawing.Point(602, 4);
            this.txtDJ.Name = "txtDJ";
            this.txtDJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDJ.Properties.Appearance.Options.UseFont = true;
            this.txtDJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtDJ.Properties.Mask.EditMask = "#############0.00";
            this.txtDJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDJ.Properties.MaxLength = 16;
            this.txtDJ.Size = new System.Drawing.Size(83, 22);
            this.txtDJ.TabIndex = 22;
            // 
            // label26
            // 
            this.label26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label26.Location = new System.Drawing.Point(230, 1);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(78, 26);
            this.label26.TabIndex = 35;
            this.label26.Text = "合同单号：";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSL
            // 
            this.txtSL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSL.EditValue = "壹";
            this.txtSL.Enabled = false;
            this.txtSL.Location = new System.Drawing.Point(495, 4);
            this.txtSL.Name = "txtSL";
            this.txtSL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSL.Properties.Appearance.Options.UseFont = true;
            this.txtSL.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtSL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSL.Properties.MaxLength = 2;
            this.txtSL.Size = new System.Drawing.Size(52, 22);
            this.txtSL.TabIndex = 21;
            // 
            // txtHTDH
            // 
            this.txtHTDH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHTDH.Location = new System.Drawing.Point(315, 4);
            this.txtHTDH.MaxLength = 16;
            this.txtHTDH.Name = "txtHTDH";
            this.txtHTDH.Size = new System.Drawing.Size(124, 21);
            this.txtHTDH.TabIndex = 20;
            // 
            // label27
            // 
            this.label27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label27.Location = new System.Drawing.Point(446, 1);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(42, 26);
            this.label27.TabIndex = 36;
            this.label27.Text = "数量：";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label28.Location = new System.Drawing.Point(554, 1);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 26);
            this.label28.TabIndex = 37;
            this.label28.Text = "单价：";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.95798F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.04202F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 107F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 136F));
            this.tableLayoutPanel2.Controls.Add(this.label11, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label14, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label15, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.label16, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label17, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.label18, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.label19, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label20, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.label21, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtSFZH, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtCLLX, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtCPXH, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtCD, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtHGZH, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtJKZMSH, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtSJDH, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtFDJHM, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtCDHM, 5, 2);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(689, 88);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Location = new System.Drawing.Point(4, 1);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(95, 28);
            this.label11.TabIndex = 0;
            this.label11.Text = "身份证号码／组织机构代码：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Location = new System.Drawing.Point(230, 1);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(78, 28);
            this.label14.TabIndex = 1;
            this.label14.Text = "车辆类型：";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Location = new System.Drawing.Point(446, 1);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(101, 28);
            this.label15.TabIndex = 2;
            this.label15.Text = "厂牌型号：";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(4, 30);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(95, 28);
            this.label16.TabIndex = 3;
            this.label16.Text = "产地：";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Location = new System.Drawing.Point(230, 30);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(78, 28);
            this.label17.TabIndex = 4;
            this.label17.Text = "合格证号：";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(446, 30);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(101, 28);
            this.label18.TabIndex = 5;
            this.label18.Text = "进口证明书号：";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(4, 59);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(95, 28);
            this.label19.TabIndex = 6;
            this.label19.Text = "商检单号：";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Location = new System.Drawing.Point(230, 59);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(78, 28);
            this.label20.TabIndex = 7;
            this.label20.Text = "发动机号码：";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Location = new System.Drawing.Point(446, 59);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(101, 28);
            this.label21.TabIndex = 8;
            this.label21.Text = "车架号码／车辆识别代码：";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSFZH
            // 
            this.txtSFZH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSFZH.Location = new System.Drawing.Point(106, 4);
            this.txtSFZH.MaxLength = 18;
            this.txtSFZH.Name = "txtSFZH";
            this.txtSFZH.Size = new System.Drawing.Size(117, 21);
            this.txtSFZH.TabIndex = 10;
            // 
            // txtCLLX
            // 
            this.txtCLLX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCLLX.Location = new System.Drawing.Point(315, 4);
            this.txtCLLX.MaxLength = 17;
            this.txtCLLX.Name = "txtCLLX";
            this.txtCLLX.Size = new System.Drawing.Size(124, 21);
            this.txtCLLX.TabIndex = 11;
            // 
            // txtCPXH
            // 
            this.txtCPXH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCPXH.Location = new System.Drawing.Point(554, 4);
            this.txtCPXH.MaxLength = 16;
            this.txtCPXH.Name = "txtCPXH";
            this.txtCPXH.Size = new System.Drawing.Size(131, 21);
            this.txtCPXH.TabIndex = 12;
            // 
            // txtCD
            // 
            this.txtCD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCD.Location = new System.Drawing.Point(106, 33);
            this.txtCD.MaxLength = 17;
            this.txtCD.Name = "txtCD";
            this.txtCD.Size = new System.Drawing.Size(117, 21);
            this.txtCD.TabIndex = 13;
            // 
            // txtHGZH
            // 
            this.txtHGZH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHGZH.Location = new System.Drawing.Point(315, 33);
            this.txtHGZH.MaxLength = 16;
            this.txtHGZH.Name = "txtHGZH";
            this.txtHGZH.Size = new System.Drawing.Size(124, 21);
            this.txtHGZH.TabIndex = 14;
            // 
            // txtJKZMSH
            // 
            this.txtJKZMSH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJKZMSH.Location = new System.Drawing.Point(554, 33);
            this.txtJKZMSH.MaxLength = 26;
            this.txtJKZMSH.Name = "txtJKZMSH";
            this.txtJKZMSH.Size = new System.Drawing.Size(131, 21);
            this.txtJKZMSH.TabIndex = 15;
            // 
            // txtSJDH
            // 
            this.txtSJDH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSJDH.Location = new System.Drawing.Point(106, 62);
            this.txtSJDH.MaxLength = 14;
            this.txtSJDH.Name = "txtSJDH";
            this.txtSJDH.Size = new System.Drawing.Size(117, 21);
            this.txtSJDH.TabIndex = 16;
            // 
            // txtFDJHM
            // 
            this.txtFDJHM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFDJHM.Location = new System.Drawing.Point(315, 62);
            this.txtFDJHM.MaxLength = 16;
            this.txtFDJHM.Name = "txtFDJHM";
            this.txtFDJHM.Size = new System.Drawing.Size(124, 21);
            this.txtFDJHM.TabIndex = 17;
            // 
            // txtCDHM
            // 
            this.txtCDHM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCDHM.Location = new System.Drawing.Point(554, 62);
            this.txtCDHM.MaxLength = 20;
            this.txtCDHM.Name = "txtCDHM";
            this.txtCDHM.Size = new System.Drawing.Size(131, 21);
            this.txtCDHM.TabIndex = 18;
            // 
            // txtJKFS
            // 
            this.txtJKFS.EditValue = "现金";
            this.txtJKFS.Location = new System.Drawing.Point(101, 268);
            this.txtJKFS.Name = "txtJKFS";
            this.txtJKFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJKFS.Properties.Items.AddRange(new object[] {
            "现金",
            "转帐",
            "其他"});
            this.txtJKFS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtJKFS.Size = new System.Drawing.Size(188, 21);
            this.txtJKFS.TabIndex = 37;
            // 
            // txtBZ
            // 
            this.txtBZ.Location = new System.Drawing.Point(101, 237);
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.Size = new System.Drawing.Size(188, 21);
            this.txtBZ.TabIndex = 36;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(32, 273);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(65, 12);
            this.label38.TabIndex = 53;
            this.label38.Text = "缴款方式：";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(56, 245);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(41, 12);
            this.label36.TabIndex = 52;
            this.label36.Text = "备注：";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 291F));
            this.tableLayoutPanel4.Controls.Add(this.label22, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.label31, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtXSDWMC, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtDZ, 1, 1);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(295, 116);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(394, 58);
            this.tableLayoutPanel4.TabIndex = 29;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label22.Location = new System.Drawing.Point(4, 1);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(94, 28);
            this.label22.TabIndex = 0;
            this.label22.Text = "销售单位名称：";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(4, 30);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(88, 25);
            this.label31.TabIndex = 1;
            this.label31.Text = "地址：";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtXSDWMC
            // 
            this.txtXSDWMC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtXSDWMC.Location = new System.Drawing.Point(105, 4);
            this.txtXSDWMC.MaxLength = 40;
            this.txtXSDWMC.Name = "txtXSDWMC";
            this.txtXSDWMC.Size = new System.Drawing.Size(285, 21);
            this.txtXSDWMC.TabIndex = 29;
            // 
            // txtDZ
            // 
            this.txtDZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDZ.Location = new System.Drawing.Point(105, 33);
            this.txtDZ.MaxLength = 40;
            this.txtDZ.Name = "txtDZ";
            this.txtDZ.Size = new System.Drawing.Size(285, 21);
            this.txtDZ.TabIndex = 30;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68.40278F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.59722F));
            this.tableLayoutPanel3.Controls.Add(this.label29, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label30, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.txt0MC, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.txt1MC, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.txt2MC, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.txt0JE, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.txt1JE, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.txt2JE, 1, 3);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 116);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(289, 110);
            this.tableLayoutPanel3.TabIndex = 23;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label29.Location = new System.Drawing.Point(4, 1);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(189, 22);
            this.label29.TabIndex = 0;
            this.label29.Text = "价外费用名称";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label30.Location = new System.Drawing.Point(200, 1);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(85, 22);
            this.label30.TabIndex = 1;
            this.label30.Text = "价外费用金额";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0MC
            // 
            this.txt0MC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0MC.Location = new System.Drawing.Point(4, 27);
            this.txt0MC.MaxLength = 19;
            this.txt0MC.Name = "txt0MC";
            this.txt0MC.Size = new System.Drawing.Size(189, 21);
            this.txt0MC.TabIndex = 23;
            // 
            // txt1MC
            // 
            this.txt1MC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1MC.Location = new System.Drawing.Point(4, 56);
            this.txt1MC.MaxLength = 19;
            this.txt1MC.Name = "txt1MC";
            this.txt1MC.Size = new System.Drawing.Size(189, 21);
            this.txt1MC.TabIndex = 25;
            // 
            // txt2MC
            // 
            this.txt2MC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2MC.Location = new System.Drawing.Point(4, 85);
            this.txt2MC.MaxLength = 19;
            this.txt2MC.Name = "txt2MC";
            this.txt2MC.Size = new System.Drawing.Size(189, 21);
            this.txt2MC.TabIndex = 27;
            // 
            // txt0JE
            // 
            this.txt0JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0JE.Location = new System.Drawing.Point(200, 27);
            this.txt0JE.Name = "txt0JE";
            this.txt0JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0JE.Properties.Appearance.Options.UseFont = true;
            this.txt0JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt0JE.Properties.Mask.EditMask = "#############0.00";
            this.txt0JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt0JE.Properties.MaxLength = 16;
            this.txt0JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0JE.Size = new System.Drawing.Size(85, 22);
            this.txt0JE.TabIndex = 24;
            this.txt0JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1JE
            // 
            this.txt1JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1JE.Location = new System.Drawing.Point(200, 56);
            this.txt1JE.Name = "txt1JE";
            this.txt1JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1JE.Properties.Appearance.Options.UseFont = true;
            this.txt1JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt1JE.Properties.Mask.EditMask = "#############0.00";
            this.txt1JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt1JE.Properties.MaxLength = 16;
            this.txt1JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1JE.Size = new System.Drawing.Size(85, 22);
            this.txt1JE.TabIndex = 26;
            this.txt1JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt2JE
            // 
            this.txt2JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2JE.Location = new System.Drawing.Point(200, 85);
            this.txt2JE.Name = "txt2JE";
            this.txt2JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2JE.Properties.Appearance.Options.UseFont = true;
            this.txt2JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt2JE.Properties.Mask.EditMask = "#############0.00";
            this.txt2JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt2JE.Properties.MaxLength = 16;
            this.txt2JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2JE.Size = new System.Drawing.Size(85, 22);
            this.txt2JE.TabIndex = 28;
            this.txt2JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(433, 300);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(89, 12);
            this.label24.TabIndex = 33;
            this.label24.Text = "金额（小写）：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 300);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(89, 12);
            this.label23.TabIndex = 32;
            this.label23.Text = "金额（大写）：";
            // 
            // InvoiceTotal
            // 
            this.InvoiceTotal.BackColor = System.Drawing.Color.LightSkyBlue;
            this.InvoiceTotal.Location = new System.Drawing.Point(528, 296);
            this.InvoiceTotal.Name = "txtFPJE";
            this.InvoiceTotal.ReadOnly = true;
            this.InvoiceTotal.Size = new System.Drawing.Size(126, 21);
            this.InvoiceTotal.TabIndex = 39;
            this.InvoiceTotal.Text = "0.00";
            this.InvoiceTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // InvoiceTotalUpper
            // 
            this.InvoiceTotalUpper.BackColor = System.Drawing.Color.LightSkyBlue;
            this.InvoiceTotalUpper.Location = new System.Drawing.Point(101, 296);
            this.InvoiceTotalUpper.Name = "txtUPFPJE";
            this.InvoiceTotalUpper.ReadOnly = true;
            this.InvoiceTotalUpper.Size = new System.Drawing.Size(313, 21);
            this.InvoiceTotalUpper.TabIndex = 38;
            // 
            // InvoiceReversalControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel1);
            this.Name = "UcQCJY";
            this.Size = new System.Drawing.Size(692, 322);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSL.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JE.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
