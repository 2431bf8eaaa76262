/*
 * Lets a user enter, check, print, save and reload a fee invoice of one or two item lines. Every
 * edit to the six numeric editors goes through TextBox_TextChanged. That handler derives each line
 * amount on new invoices, then the total and its capital-numeral text. CheckData checks the first
 * line, and the second as well once its name is typed. GetPrintData and GetPrintFormat build two
 * strings keyed by the same XMXH numbers, one holding content and one holding positions, so they
 * must change together. GetInvoiceContext and ShowFPDetail move the txt0 and txt1 controls to and
 * from rows of the table named by tableCode, linked by FPKPID.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// Fee invoice screen with up to two lines. It computes line amounts and the total, prints at
    /// fixed positions, and saves one row per filled line.
    /// </summary>
    public class UcHKYSY : UcBase
    {
        /// <summary>
        /// Released in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Payment method picker with the choices 现金, 转帐 and 其他, defaulting to 现金. Its text prints
        /// as item 28, and CheckData does not validate it.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit txtJKFS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// Controls named txt0… form line one and txt1… form line two. TextBox_TextChanged compares
        /// these Name strings directly, and the save and load helpers are given the txt0 and txt1
        /// prefixes, so renaming a control changes how it is handled.
        /// </summary>
        private System.Windows.Forms.TextBox txt0XM;
        private System.Windows.Forms.TextBox txt0DW;
        private System.Windows.Forms.TextBox txt1XM;
        private System.Windows.Forms.TextBox txt1DW;
        /// <summary>
        /// The six TextEdit fields use a numeric mask with two decimals and MaxLength 16. Each one
        /// has EditValueChanged wired to TextBox_TextChanged.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt0SL;
        private DevExpress.XtraEditors.TextEdit txt0DJ;
        private DevExpress.XtraEditors.TextEdit txt0JE;
        private DevExpress.XtraEditors.TextEdit txt1SL;
        private DevExpress.XtraEditors.TextEdit txt1DJ;
        private DevExpress.XtraEditors.TextEdit txt1JE;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Fee-standard text, limited to 5 characters. It prints as item 116 for line one and 121
        /// for line two.
        /// </summary>
        private System.Windows.Forms.TextBox txt0SFBZ;
        private System.Windows.Forms.TextBox txt1SFBZ;

        public UcHKYSY()
        {
            // Must run before any other member touches the controls, because it creates every one
            // of them and wires the change handler.
            InitializeComponent();
        }
        #region 通用函数
        /// <summary>
        /// The same table code is used for querying, for new row IDs and by GetTableCode, so all
        /// three always refer to one table.
        /// </summary>
        string tableCode = "GARVODOR_FP_HKYSY_CONTEXT";

        /// <summary>
        /// 缴款方式
        /// </summary>
        public Label label3;
        /// <summary>
        /// 金额大写
        /// </summary>
        public Label label2;
        /// <summary>
        /// 发票金额
        /// </summary>
        public Label label4;
        /// <summary>
        /// 大写金额
        /// </summary>
        public TextBox txtUPFPJE;
        /// <summary>
        /// 发票金额
        /// </summary>
        public TextBox txtFPJE;
        #endregion
        #region operation for chongzhang
        /// <summary>
        /// The base step runs first. The amounts are then negated in place, so later saving and
        /// printing use the negative values.
        /// </summary>
        public override void BeforeOnChongzhang()
        {
            base.BeforeOnChongzhang();
            //如果金额不为空，则做成负数，以实现冲账
            if (!string.IsNullOrEmpty(txt0JE.Text))
            {
                // Prefixing "-" changes the amount's edit value, so TextBox_TextChanged runs again
                // and recomputes txtFPJE and the capital-numeral total from the negated amounts.
                // An amount left empty stays empty and is not counted.
                txt0JE.Text = "-" + txt0JE.Text;
            }
            if (!string.IsNullOrEmpty(txt1JE.Text))
            {
                txt1JE.Text = "-" + txt1JE.Text;
            }
        }
        #endregion
        #region 冲账原因打印
        /// <summary>
        /// Wraps CZYY as print item 120. GetPrintData appends it last, and GetCZPrintFormat
        /// supplies the matching position.
        /// </summary>
        public string GetCZPrintData()
        {
            string ICCardPrintData = "<DYNRXM XMXH='120' ZHXH='1'>";
            ICCardPrintData += this.CZYY;
            ICCardPrintData += "</DYNRXM>";
            return ICCardPrintData;
        }
        /// <summary>
        /// Uses font size 9, one smaller than the other items. Its XMXH 120 must stay in step with
        /// GetCZPrintData.
        /// </summary>
        public string GetCZPrintFormat()
        {
            // Prints at X 62, Y 70, on the same row as the payment method.
            return "<DYGSXM XMXH='120' X='62' Y='70' DYZT='宋体' DYZH='9' ZHXH='1'/>";
        }
        #endregion
        #region 发票数据检查
        /// <summary>
        /// 发票数据检查
        /// </summary>
        /// <returns></returns>
        public override bool CheckData()
        {
            // The first line is always required, whatever the invoice type.
            if (InvoiceCheck.TextIsEmpty(this.txt0XM) ||
                InvoiceCheck.TextIsEmpty(this.txt0DW)||
                InvoiceCheck.TextIsEmpty(this.txt0SL)||
                InvoiceCheck.TextIsEmpty(this.txt0DJ)||
                InvoiceCheck.TextIsEmpty(this.txt0SFBZ)||
                InvoiceCheck.TextIsEmpty(this.txt0JE))
            {
                // Every failure path shows the same message and returns false without naming the
                // empty field.
                MessageBox.Show("该项不能为空！");
                return false;
            }
            decimal amount1;
            // Rejects an amount on line two that has no name. Example: an empty name with amount
            // 5.00 fails. With 0.00, or with an amount that does not parse, such as empty text,
            // the check passes and the line is treated as absent.
            if (txt1XM.Text == string.Empty && decimal.TryParse(this.txt1JE.Text, out amount1) && amount1 != 0)
            {
                MessageBox.Show("该项不能为空！");
                return false;
            }
            // Whether the second line is present depends only on its name. Once a name is typed,
            // all six of its fields become required.
            if (txt1XM.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(this.txt1XM) ||
                InvoiceCheck.TextIsEmpty(this.txt1DW) ||
                InvoiceCheck.TextIsEmpty(this.txt1SL) ||
                InvoiceCheck.TextIsEmpty(this.txt1DJ) ||
                InvoiceCheck.TextIsEmpty(this.txt1SFBZ) ||
                InvoiceCheck.TextIsEmpty(this.txt1JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            // Reached only when line one is complete and line two is either fully filled, or
            // unnamed with a zero or unparseable amount.
            return true;
        }
        #endregion
        #region 发票打印接口
        /// <summary>
        /// 通过该方法获取发票打印数据
        /// </summary>
        /// <returns>发票打印数据</returns>
        public override string GetPrintData()
        {
            #region 发票内容
            // Each DYNRXM item pairs an XMXH number with text, and field text is concatenated as
            // it stands.
            string PrintData = "";
            // The print slot for a name holds 12 characters. A longer name goes on a second item,
            // 2114, printed 5 units lower. With MaxLength 30, that second part holds at most 18
            // characters.
            if (this.txt0XM.Text.Length > 12)
            {
                // Example: a 20-character name prints its first 12 characters as item 2113 and the
                // remaining 8 as item 2114.
                PrintData = "<DYNRXM XMXH='2113' ZHXH='1'>" + this.txt0XM.Text.Substring(0, 12) + "</DYNRXM>";
                PrintData += "<DYNRXM XMXH='2114' ZHXH='1'>" + this.txt0XM.Text.Substring(12) + "</DYNRXM>";
            }
            else
            {
                PrintData = "<DYNRXM XMXH='2113' ZHXH='1'>" + this.txt0XM.Text + "</DYNRXM>";
            }
            // An empty second name still emits item 2118 with empty content, so the format entry
            // added in GetPrintFormat always has data.
            if (this.txt1XM.Text.Length > 12)
            {
                PrintData += "<DYNRXM XMXH='2118' ZHXH='1'>" + this.txt1XM.Text.Substring(0, 12) + "</DYNRXM>";
                PrintData += "<DYNRXM XMXH='2119' ZHXH='1'>" + this.txt1XM.Text.Substring(12) + "</DYNRXM>";
            }
            else
            {
                PrintData += "<DYNRXM XMXH='2118' ZHXH='1'>" + this.txt1XM.Text + "</DYNRXM>";
            }
            // Line one's fields use XMXH 14, 15, 16, 116 and 17, and line two's use 19, 20, 21,
            // 121 and 22. Line two's items are emitted even when that line is empty.
            PrintData += "<DYNRXM XMXH='14' ZHXH='1'>";
            PrintData += this.txt0DW.Text;
            PrintData += "</DYNRXM><DYNRXM XMXH='15' ZHXH='1'>";
            PrintData += this.txt0SL.Text;
            PrintData += "</DYNRXM><DYNRXM XMXH='16' ZHXH='1'>";
            PrintData += this.txt0DJ.Text;
            PrintData += "</DYNRXM><DYNRXM XMXH='116' ZHXH='1'>";
            PrintData += this.txt0SFBZ.Text;
            PrintData += "</DYNRXM><DYNRXM XMXH='17' ZHXH='1'>";
            PrintData += this.txt0JE.Text;
            PrintData += "</DYNRXM><DYNRXM XMXH='19' ZHXH='1'>";
            PrintData += this.txt1DW.Text;
            PrintData += "</DYNRXM><DYNRXM XMXH='20' ZHXH='1'>";
            PrintData += this.txt1SL.Text;
            PrintData += "</DYNRXM><DYNRXM XMXH='21' ZHXH='1'>";
            PrintData += this.txt1DJ.Text;
            PrintData += "</DYNRXM><DYNRXM XMXH='121' ZHXH='1'>";
            PrintData += this.txt1SFBZ.Text;
            PrintData += "</DYNRXM><DYNRXM XMXH='22' ZHXH='1'>";
            PrintData += this.txt1JE.Text;
            PrintData += "</DYNRXM><DYNRXM XMXH='28' ZHXH='1'>";
            PrintData += this.txtJKFS.Text;
            PrintData += "</DYNRXM><DYNRXM XMXH='29' ZHXH='1'>";
            PrintData += this.txtUPFPJE.Text;
            PrintData += "</DYNRXM><DYNRXM XMXH='30' ZHXH='1'>";
            PrintData += this.txtFPJE.Text;
            // The column headings and the captions for payment method and both amounts print as
            // fixed text items 31 to 38, which GetPrintFormat places.
            PrintData += "</DYNRXM><DYNRXM XMXH='31' ZHXH='1'>项目</DYNRXM>" +
                                    "<DYNRXM XMXH='32' ZHXH='1'>单位</DYNRXM>" +
                                    "<DYNRXM XMXH='33' ZHXH='1'>数量</DYNRXM>" +
                                    "<DYNRXM XMXH='34' ZHXH='1'>单价</DYNRXM>" +
                                    "<DYNRXM XMXH='134' ZHXH='1'>收费标准</DYNRXM>" +
                                    "<DYNRXM XMXH='35' ZHXH='1'>金额</DYNRXM>" +
                                    "<DYNRXM XMXH='36' ZHXH='1'>缴款方式：</DYNRXM>" +
                                    "<DYNRXM XMXH='37' ZHXH='1'>金额(大写)：</DYNRXM>" +
                                    "<DYNRXM XMXH='38' ZHXH='1'>金额(小写)：</DYNRXM>";
            // The reversal reason, item 120, is appended to every print, including when CZYY is
            // empty.
            PrintData += this.GetCZPrintData();
            #endregion
            return PrintData;
        }
        /// <summary>
        /// 通过该方法获取发票打印格式
        /// </summary>
        /// <returns>发票打印格式</returns>
        public override string GetPrintFormat()
        {
            #region 发票格式
            // Each DYGSXM entry gives an item's X and Y position, its font 宋体 and its size.
            string PrintFormat = "";
            // The 12-character split must match the test in GetPrintData, so that every data item
            // has a format entry with the same XMXH.
            if (this.txt0XM.Text.Length > 12)
            {
                PrintFormat = "<DYGSXM XMXH='2113' X='30' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/>";
                PrintFormat += "<DYGSXM XMXH='2114' X='30' Y='54' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            }
            else
            {
                PrintFormat = "<DYGSXM XMXH='2113' X='30' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            }
            if (this.txt1XM.Text.Length > 12)
            {
                PrintFormat += "<DYGSXM XMXH='2118' X='30' Y='60' DYZT='宋体' DYZH='10' ZHXH='1'/>";
                PrintFormat += "<DYGSXM XMXH='2119' X='30' Y='65' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            }
            else
            {
                PrintFormat += "<DYGSXM XMXH='2118' X='30' Y='60' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            }
            // Line one sits at Y 49 and line two at Y 60. Columns at X 30, 75, 85, 105, 125 and
            // 150 hold name, unit, quantity, price, fee standard and amount, the same order as the
            // screen grid.
            PrintFormat += "<DYGSXM XMXH='14' X='75' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            PrintFormat += "<DYGSXM XMXH='15' X='85' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            PrintFormat += "<DYGSXM XMXH='16' X='105' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            PrintFormat += "<DYGSXM XMXH='116' X='125' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            PrintFormat += "<DYGSXM XMXH='17' X='150' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            PrintFormat += "<DYGSXM XMXH='19' X='75' Y='60' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            PrintFormat += "<DYGSXM XMXH='20' X='85' Y='60' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            PrintFormat += "<DYGSXM XMXH='21' X='105' Y='60' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            PrintFormat += "<DYGSXM XMXH='121' X='125' Y='60' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            PrintFormat += "<DYGSXM XMXH='22' X='150' Y='60' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            // Payment method and the capital amount sit beside their captions 36 and 37. The
            // figure total sits at X 141, beside caption 38 at X 119.
            PrintFormat += "<DYGSXM XMXH='28' X='50' Y='70' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            PrintFormat += "<DYGSXM XMXH='29' X='53' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            PrintFormat += "<DYGSXM XMXH='30' X='141' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            // Headings print at Y 43, just above line one.
            PrintFormat += "<DYGSXM XMXH='31' X='30' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            PrintFormat += "<DYGSXM XMXH='32' X='75' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            PrintFormat += "<DYGSXM XMXH='33' X='85' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            PrintFormat += "<DYGSXM XMXH='34' X='105' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            PrintFormat += "<DYGSXM XMXH='134' X='125' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            PrintFormat += "<DYGSXM XMXH='35' X='150' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            PrintFormat += "<DYGSXM XMXH='36' X='30' Y='70' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            PrintFormat += "<DYGSXM XMXH='37' X='30' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            PrintFormat += "<DYGSXM XMXH='38' X='119' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            // The reversal reason goes last, mirroring GetPrintData.
            PrintFormat += GetCZPrintFormat();
            #endregion
            return PrintFormat;
        }
        #endregion
        #region 记录发票内容
        public override DataSet GetInvoiceContext(long fpkpID)
        {
            // The filter "1=0" returns no rows but gives a table with the correct schema to fill.
            DataSet dsFPContext = FPManagement.QueryTable(tableCode, "1=0");
            // A failed query hands null to the caller instead of a set with rows.
            if (dsFPContext == null)
            {
                return null;
            }
            DataRow dr = dsFPContext.Tables[0].NewRow();
            // The "txt0" prefix selects the first line's controls for copying into the row's
            // columns. The second row uses "txt1" the same way.
            FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt0");
            // Each row takes its own new ID from the same table, and both rows are linked to the
            // invoice through FPKPID.
            long ID = FPManagement.GetNewRowID(tableCode);
            dr["ID"] = ID;
            // FPKPID is the invoice key passed in by the caller, the same value ShowFPDetail later
            // filters on.
            dr["FPKPID"] = fpkpID;
            // Row one is added whatever its content. Only CheckData ensures that line one is
            // filled.
            dsFPContext.Tables[0].Rows.Add(dr);
            // The second row is saved under the same rule CheckData uses: only when the second
            // name is non-empty.
            if (txt1XM.Text != string.Empty)
            {
                dr = dsFPContext.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt1");
                ID = FPManagement.GetNewRowID(tableCode);
                dr["ID"] = ID;
                dr["FPKPID"] = fpkpID;
                dsFPContext.Tables[0].Rows.Add(dr);
            }
            // The set holds one or two new rows for the caller to store.
            return dsFPContext;
        }
        #endregion
        #region 获取发票内容表名
        /// <summary>
        /// 获取发票内容表名
        /// </summary>
        /// <returns></returns>
        public override string GetTableCode()
        {
            return tableCode;
        }
        #endregion
        #region 显示发票内容
        public override void ShowFPDetail(long fpkpID)
        {
            // Rows are applied in the order the query returns them. The first fills line one and
            // the second fills line two. Any further rows are ignored, and no rows leave the
            // screen unchanged.
            DataSet dsFPContext = FPManagement.QueryTable(tableCode, "FPKPID=" + fpkpID.ToString());
            if (dsFPContext == null)
            {
                return;
            }
            // Fields are overwritten only for lines that have a row. When just one row exists,
            // line two keeps whatever it held before.
            if (dsFPContext.Tables[0].Rows.Count > 0)
            {
                FPManagement.SetDataRowToTextBox(this.Controls, dsFPContext.Tables[0].Rows[0], "txt0");
                if (dsFPContext.Tables[0].Rows.Count > 1)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, dsFPContext.Tables[0].Rows[1], "txt1");
                }
            }
        }
        #endregion
        #region  在值发生变化而且发生变化后处理的事件
        /// <summary>
        /// One handler serves all six numeric editors. The sender's Name decides which line's
        /// amount to recompute.
        /// </summary>
        private void TextBox_TextChanged(object sender, System.EventArgs e)
        {
            #region 计算金额
            // Only non-refund invoices derive a line amount from quantity times price. Other
            // invoice types keep the amount as entered, which lets a reversal keep its negated
            // amounts.
            if (this.FP_TYPE == FPBillType.New)
            {
                // The casts assume the sender is a TextEdit, which holds for all six editors wired
                // in InitializeComponent.
                if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt0SL" || ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt0DJ")
                {
                    // Convert.ToDecimal throws on empty text, and the catch then clears the
                    // amount. Example: line two's editors start empty, so typing quantity 2 before
                    // any price clears txt1JE. The total then counts line one alone.
                    try
                    {
                        // Example: quantity 3.00 times price 12.50 gives 37.50. "F2" always writes
                        // two decimals, matching the amount mask. Writing txt0JE here fires this
                        // handler again, which then only refreshes the total.
                        decimal pEquanlity = Convert.ToDecimal(this.txt0SL.Text) * Convert.ToDecimal(this.txt0DJ.Text);
                        this.txt0JE.Text = pEquanlity.ToString("F2");
                    }
                    catch { this.txt0JE.Text = string.Empty; }
                }
                else if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt1SL" || ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt1DJ")
                {
                    try
                    {
                        decimal pEquanlity = Convert.ToDecimal(this.txt1SL.Text) * Convert.ToDecimal(this.txt1DJ.Text);
                        this.txt1JE.Text = pEquanlity.ToString("F2");
                    }
                    catch { this.txt1JE.Text = string.Empty; }
                }
            }
            #endregion
            #region 计算发票金额
            // If txt0JE is empty or not a number, the empty catch leaves txtFPJE and txtUPFPJE at
            // their previous values rather than clearing them.
            try
            {
                // The first line's amount must parse or the whole total update is skipped. The
                // second amount is added only when non-empty. Example: 37.50 + 12.00 = 49.50.
                decimal SumEquanlity = Convert.ToDecimal(this.txt0JE.Text);
                if (this.txt1JE.Text != string.Empty)
                {
                    SumEquanlity += Convert.ToDecimal(this.txt1JE.Text);
                }
                this.txtFPJE.Text = SumEquanlity.ToString("F2");
                // The capital-numeral text is built from the rounded two-decimal text, so it
                // always matches the figure shown in txtFPJE.
                decimal FPEquanlity = Convert.ToDecimal(this.txtFPJE.Text);
                // DecimalToUpper.ToUpper renders the total in capital numerals, which prints as
                // item 29.
                this.txtUPFPJE.Text = DecimalToUpper.ToUpper(FPEquanlity);
            }
            catch { }
            #endregion
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// Disposes the designer container when disposing, then lets the base class release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Line one's quantity, price and amount get EditValue 0.00 before their handler is
        /// attached, so construction does not run TextBox_TextChanged. Line two's editors start
        /// empty. txtFPJE starts at 0.00, while txtUPFPJE stays empty until the first edit.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.txtJKFS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txt0XM = new System.Windows.Forms.TextBox();
            this.txt0DW = new System.Windows.Forms.TextBox();
            this.txt1XM = new System.Windows.Forms.TextBox();
            this.txt1DW = new System.Windows.Forms.TextBox();
            this.txt0SL = new DevExpress.XtraEditors.TextEdit();
            this.txt0DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt1SL = new DevExpress.XtraEditors.TextEdit();
            this.txt1DJ = new DevExpress.XtraEditors.TextEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.txt0JE = new DevExpress.XtraEditors.TextEdit();
            this.txt1JE = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txt0SFBZ = new System.Windows.Forms.TextBox();
            this.txt1SFBZ = new System.Windows.Forms.TextBox();
            this.txtFPJE = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtUPFPJE = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtJKFS);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Controls.Add(this.txtFPJE);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtUPFPJE);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(662, 195);
            this.panel1.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(455, 167);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 66;
            this.label4.Text = "金额（小写）：";
            // 
            // txtJKFS
            // 
            this.txtJKFS.EditValue = "现金";
            this.txtJKFS.Location = new System.Drawing.Point(107, 132);
            this.txtJKFS.Name = "txtJKFS";
            this.txtJKFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJKFS.Properties.Items.AddRange(new object[] {
            "现金",
            "转帐",
            "其他"});
            this.txtJKFS.Size = new System.Drawing.Size(100, 21);
            this.txtJKFS.TabIndex = 25;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 74.46809F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.53192F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tableLayoutPanel2.Controls.Add(this.label16, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label17, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label18, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label15, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt0XM, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0DW, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1XM, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1DW, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt0SL, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0DJ, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1SL, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1DJ, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.label19, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt0JE, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1JE, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.label1, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt0SFBZ, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1SFBZ, 4, 2);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(657, 82);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(206, 1);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(63, 22);
            this.label16.TabIndex = 0;
            this.label16.Text = "单位";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Location = new System.Drawing.Point(276, 1);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 22);
            this.label17.TabIndex = 1;
            this.label17.Text = "数量";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(360, 1);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(89, 22);
            this.label18.TabIndex = 2;
            this.label18.Text = "单价";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Location = new System.Drawing.Point(4, 1);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(195, 22);
            this.label15.TabIndex = 6;
            this.label15.Text = "项目";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0XM
            // 
            this.txt0XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0XM.Location = new System.Drawing.Point(4, 27);
            this.txt0XM.MaxLength = 30;
            this.txt0XM.Name = "txt0XM";
            this.txt0XM.Size = new System.Drawing.Size(195, 21);
            this.txt0XM.TabIndex = 10;
            // 
            // txt0DW
            // 
            this.txt0DW.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt0DW.Location = new System.Drawing.Point(206, 27);
            this.txt0DW.MaxLength = 2;
            this.txt0DW.Name = "txt0DW";
            this.txt0DW.Size = new System.Drawing.Size(63, 21);
            this.txt0DW.TabIndex = 11;
            // 
            // txt1XM
            // 
            this.txt1XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1XM.Location = new System.Drawing.Point(4, 56);
            this.txt1XM.MaxLength = 30;
            this.txt1XM.Name = "txt1XM";
            this.txt1XM.Size = new System.Drawing.Size(195, 21);
            this.txt1XM.TabIndex = 16;
            // 
            // txt1DW
            // 
            this.txt1DW.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt1DW.Location = new System.Drawing.Point(206, 56);
            this.txt1DW.MaxLength = 2;
            this.txt1DW.Name = "txt1DW";
            this.txt1DW.Size = new System.Drawing.Size(63, 21);
            this.txt1DW.TabIndex = 17;
            // 
            // txt0SL
            // 
            this.txt0SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0SL.EditValue = "0.00";
            this.txt0SL.Location = new System.Drawing.Point(276, 27);
            this.txt0SL.Name = "txt0SL";
            this.txt0SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0SL.Properties.Appearance.Options.UseFont = true;
            this.txt0SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0SL.Properties.Mask.EditMask = "#############0.00";
            this.txt0SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0SL.Properties.MaxLength = 16;
            this.txt0SL.Size = new System.Drawing.Size(77, 22);
            this.txt0SL.TabIndex = 12;
            this.txt0SL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt0DJ
            // 
            this.txt0DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DJ.EditValue = "0.00";
            this.txt0DJ.Location = new System.Drawing.Point(360, 27);
            this.txt0DJ.Name = "txt0DJ";
            this.txt0DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0DJ.Properties.Appearance.Options.UseFont = true;
            this.txt0DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0DJ.Properties.Mask.EditMask = "#############0.00";
            this.txt0DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0DJ.Properties.MaxLength = 16;
            this.txt0DJ.Size = new System.Drawing.Size(89, 22);
            this.txt0DJ.TabIndex = 13;
            this.txt0DJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1SL
            // 
            this.txt1SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1SL.Location = new System.Drawing.Point(276, 56);
            this.txt1SL.Name = "txt1SL";
            this.txt1SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1SL.Properties.Appearance.Options.UseFont = true;
            this.txt1SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1SL.Properties.Mask.EditMask = "#############0.00";
            this.txt1SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1SL.Properties.MaxLength = 16;
            this.txt1SL.Size = new System.Drawing.Size(77, 22);
            this.txt1SL.TabIndex = 18;
            this.txt1SL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1DJ
            // 
            this.txt1DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DJ.Location = new System.Drawing.Point(360, 56);
            this.txt1DJ.Name = "txt1DJ";
            this.txt1DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1DJ.Properties.Appearance.Options.UseFont = true;
            this.txt1DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1DJ.Properties.Mask.EditMask = "#############0.00";
            this.txt1DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1DJ.Properties.MaxLength = 16;
            this.txt1DJ.Size = new System.Drawing.Size(89, 22);
            this.txt1DJ.TabIndex = 19;
            this.txt1DJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(550, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(103, 22);
            this.label19.TabIndex = 3;
            this.label19.Text = "金额";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0JE
            // 
            this.txt0JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0JE.EditValue = "0.00";
            this.txt0JE.Location = new System.Drawing.Point(550, 27);
            this.txt0JE.Name = "txt0JE";
            this.txt0JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0JE.Properties.Appearance.Options.UseFont = true;
            this.txt0JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0JE.Properties.Mask.EditMask = "#############0.00";
            this.txt0JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0JE.Properties.MaxLength = 16;
            this.txt0JE.Size = new System.Drawing.Size(103, 22);
            this.txt0JE.TabIndex = 15;
            this.txt0JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1JE
            // 
            this.txt1JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1JE.Location = new System.Drawing.Point(550, 56);
            this.txt1JE.Name = "txt1JE";
            this.txt1JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1JE.Properties.Appearance.Options.UseFont = true;
            this.txt1JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1JE.Properties.Mask.EditMask = "#############0.00";
            this.txt1JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1JE.Properties.MaxLength = 16;
            this.txt1JE.Size = new System.Drawing.Size(103, 22);
            this.txt1JE.TabIndex = 21;
            this.txt1JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(456, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 22);
            this.label1.TabIndex = 3;
            this.label1.Text = "收费标准";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0SFBZ
            // 
            this.txt0SFBZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0SFBZ.Location = new System.Drawing.Point(456, 27);
            this.txt0SFBZ.MaxLength = 5;
            this.txt0SFBZ.Name = "txt0SFBZ";
            this.txt0SFBZ.Size = new System.Drawing.Size(87, 21);
            this.txt0SFBZ.TabIndex = 14;
            // 
            // txt1SFBZ
            // 
            this.txt1SFBZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1SFBZ.Location = new System.Drawing.Point(456, 56);
            this.txt1SFBZ.MaxLength = 5;
            this.txt1SFBZ.Name = "txt1SFBZ";
            this.txt1SFBZ.Size = new System.Drawing.Size(87, 21);
            this.txt1SFBZ.TabIndex = 20;
            // 
            // txtFPJE
            // 
            this.txtFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtFPJE.Enabled = false;
            this.txtFPJE.Location = new System.Drawing.Point(563, 164);
            this.txtFPJE.Name = "txtFPJE";
            this.txtFPJE.ReadOnly = true;
            this.txtFPJE.Size = new System.Drawing.Size(87, 21);
            this.txtFPJE.TabIndex = 65;
            this.txtFPJE.Text = "0.00";
            this.txtFPJE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(37, 136);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 60;
            this.label3.Text = "缴款方式：";
            // 
            // txtUPFPJE
            // 
            this.txtUPFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtUPFPJE.Enabled = false;
            this.txtUPFPJE.Location = new System.Drawing.Point(107, 164);
            this.txtUPFPJE.Name = "txtUPFPJE";
            this.txtUPFPJE.ReadOnly = true;
            this.txtUPFPJE.Size = new System.Drawing.Size(294, 21);
            this.txtUPFPJE.TabIndex = 64;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 166);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 61;
            this.label2.Text = "金额（大写）：";
            // 
            // UcHKYSY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "UcHKYSY";
            this.Size = new System.Drawing.Size(662, 195);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
