/*
 * Shows and collects a two-line invoice detail, where each line has item, unit, quantity, unit
 * price and amount editors, with a total below them. Editors named txt0… belong to the first line
 * and txt1… to the second, and each line maps to one row of the table named in tableCode.
 * GetInvoiceContext builds those rows for saving, and ShowFPDetail loads them back into the
 * editors. TextEdit_EditValueChanged keeps the amounts and the total current while the user types.
 * GetPrintData and GetPrintFormat build matching XML fragments, paired entry by entry through the
 * XMXH number.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.FPManagement
{
    public partial class InvoiceDetailPanel : UcBase
    {
        /// <summary>
        /// The one table name used for querying, for new row IDs and in GetTableCode, so all three
        /// always refer to the same table.
        /// </summary>
        string tableCode = "GARVODOR_FP_YYY_Context";

        public InvoiceDetailPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 冲账金额为负数
        /// </summary>
        /// 
        public override void BeforeOnChongzhang()
        {
            // Turns each non-empty amount into a negative by prefixing "-", so "12.50" becomes
            // "-12.50". Both amount editors are wired to TextEdit_EditValueChanged, so these
            // writes also recompute the total.
            base.BeforeOnChongzhang();
            if (! string.IsNullOrEmpty(txt0JE.Text))
            {
                txt0JE.Text = "-" + txt0JE.Text ;
            }
            if (! string.IsNullOrEmpty(txt1JE.Text))
            {
                txt1JE.Text = "-" + txt1JE.Text;
            }
        }

        /// <summary>
        /// 取冲账打印数据
        /// </summary>
        /// <returns></returns>
        public new string GetCZPrintData()
        {
            // Declared with new, so this version runs only through an InvoiceDetailPanel reference
            // or from GetPrintData; a call through a UcBase reference reaches the base version
            // instead. Entry 120 pairs with the entry of the same number in GetCZPrintFormat.
            return "<DYNRXM XMXH='120' ZHXH='1'>" + CZYY + "</DYNRXM>";
        }

        /// <summary>
        /// 取冲账打印格式
        /// </summary>
        /// <returns></returns>
        public new string GetCZPrintFormat()
        {
            return "<DYGSXM XMXH='120' X='30' Y='70' DYZT='宋体' DYZH='9' ZHXH='1'/>";
        }

        /// <summary>
        /// 校验数据
        /// </summary>
        /// <returns></returns>
        public override bool CheckData()
        {
            // All five first-line fields are required, and the || chain stops at the first empty
            // one. Any empty field shows the same message.
            if (InvoiceCheck.TextIsEmpty(txt0XM) || InvoiceCheck.TextIsEmpty(txt0DW) || InvoiceCheck.TextIsEmpty(txt0SL)
                || InvoiceCheck.TextIsEmpty(txt0DJ) || InvoiceCheck.TextIsEmpty(txt0JE))
            {
                MessageBox.Show("该项不能为空！");
                return false;
            }
            // The second line is optional. Its fields are checked when an item or an amount has
            // been entered; a second row is saved when an item has been entered.
            if (txt1XM.Text != string.Empty || txt1JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(txt1XM) || InvoiceCheck.TextIsEmpty(txt1DW) || InvoiceCheck.TextIsEmpty(txt1SL)
                    || InvoiceCheck.TextIsEmpty(txt1DJ) || InvoiceCheck.TextIsEmpty(txt1JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 取打印数据
        /// </summary>
        /// <returns></returns>
        public override string GetPrintData()
        {
            // Each XMXH number here has a format entry with the same number in GetPrintFormat:
            // 13–17 are the first line, 18–22 the second, 23/24 the total caption and its text, 28
            // the payment method, 30 the numeric total, and 31–36 the fixed captions. An empty
            // second line still prints, as empty entries.
            return "<DYNRXM XMXH='13' ZHXH='1'>" + txt0XM.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='14' ZHXH='1'>" + txt0DW.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='15' ZHXH='1'>" + txt0SL.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='16' ZHXH='1'>" + txt0DJ.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='17' ZHXH='1'>" + txt0JE.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='18' ZHXH='1'>" + txt1XM.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='19' ZHXH='1'>" + txt1DW.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='20' ZHXH='1'>" + txt1SL.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='21' ZHXH='1'>" + txt1DJ.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='22' ZHXH='1'>" + txt1JE.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='23' ZHXH='1'>合计金额：</DYNRXM>" +
                "<DYNRXM XMXH='24' ZHXH='1'>" + txtUPFPJE.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='28' ZHXH='1'>" + txtJKFS.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='30' ZHXH='1'>" + InvoiceTotalAmount.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='31' ZHXH='1'>经营项目：</DYNRXM>" +
                "<DYNRXM XMXH='32' ZHXH='1'>单位</DYNRXM>" +
                "<DYNRXM XMXH='33' ZHXH='1'>数量</DYNRXM>" +
                "<DYNRXM XMXH='34' ZHXH='1'>单价</DYNRXM>" +
                "<DYNRXM XMXH='35' ZHXH='1'>金额</DYNRXM>" +
                "<DYNRXM XMXH='36' ZHXH='1'>缴款方式：</DYNRXM>" +
                GetCZPrintData();
        }

        /// <summary>
        /// 取打印格式
        /// </summary>
        /// <returns></returns>
        public override string GetPrintFormat()
        {
            // The first line prints at Y=49, the second at Y=55 and the captions at Y=43, all
            // sharing the column positions 30, 88, 117, 135 and 157. Captions 31–36 use size 10
            // and the rest use 9.
            return "<DYGSXM XMXH='13' X='30' Y='49' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='14' X='88' Y='49' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='15' X='117' Y='49' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='16' X='135' Y='49' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='17' X='157' Y='49' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='18' X='30' Y='55' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='19' X='88' Y='55' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='20' X='117' Y='55' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='21' X='135' Y='55' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='22' X='157' Y='55' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='23' X='30' Y='66' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='24' X='48' Y='66' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='28' X='48' Y='61' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='30' X='157' Y='66' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='31' X='30' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='32' X='88' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='33' X='117' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='34' X='135' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='35' X='157' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='36' X='30' Y='61' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                GetCZPrintFormat();
        }

        /// <summary>
        /// 取发票上下文
        /// </summary>
        /// <param name="fpkpID"></param>
        /// <returns></returns>
        public override DataSet GetInvoiceContext(Int64 fpkpID)
        {
            // The condition 1=0 matches no row, so the returned table serves only as the template
            // for NewRow. A null result means nothing can be built, so the method returns null.
            DataSet ds = FPManagement.QueryTable(tableCode, "1=0");
            if (null == ds) return null;
            DataRow dr = ds.Tables[0].NewRow();
            FPManagement.SetTextBoxToDataRow(Controls, dr, "txt0");
            // GetNewRowID is called once for each row, so the two lines never share an ID. Both
            // rows carry the same FPKPID, which is how ShowFPDetail finds them again.
            Int64 newRowID = FPManagement.GetNewRowID(tableCode);
            dr["ID"] = newRowID;
            dr["FPKPID"] = fpkpID;
            ds.Tables[0].Rows.Add(dr);
            // The second row is added only when its item text is non-empty, even if other
            // second-line fields hold values.
            if (txt1XM.Text != string.Empty)
            {
                dr = ds.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(Controls, dr, "txt1");
                dr["ID"] = FPManagement.GetNewRowID(tableCode);
                dr["FPKPID"] = fpkpID;
                ds.Tables[0].Rows.Add(dr);
            }
            return ds;
        }

        /// <summary>
        /// 取发票上下文关联的表名
        /// </summary>
        /// <returns></returns>
        public override string GetTableCode()
        {
            return tableCode;
        }

        /// <summary>
        /// 显示发票明细值
        /// </summary>
        /// <param name="fpkpID"></param>
        public override void ShowFPDetail(Int64 fpkpID)
        {
            // The first returned row fills the txt0 editors and the second fills the txt1 editors,
            // and any further rows are ignored. With no rows the editors keep their current
            // values.
            DataSet ds = FPManagement.QueryTable(tableCode, "FPKPID=" + fpkpID.ToString());
            if (null == ds) return;
            if (ds.Tables[0].Rows.Count > 0)
            {
                FPManagement.SetDataRowToTextBox(Controls, ds.Tables[0].Rows[0], "txt0");
                if (ds.Tables[0].Rows.Count > 1)
                {
                    FPManagement.SetDataRowToTextBox(Controls, ds.Tables[0].Rows[1], "txt1");
                }
            }
        }

        private void TextEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The sender cast assumes only TextEdit editors are wired here; the designer attaches
            // all six quantity, price and amount editors. A change in an amount editor matches
            // neither branch and only re-sums the total.
            if (FP_TYPE == FPBillType.New)
            {
                if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt0SL" || ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt0DJ")
                {
                    try
                    {
                        // Only the LG bill type derives a line amount from quantity times unit
                        // price. For example, 2.00 × 1.250 gives 2.5000, which "F2" writes as
                        // "2.50". An unparsable value clears the amount.
                        decimal temp = Convert.ToDecimal(txt0SL.Text) * Convert.ToDecimal(txt0DJ.Text);
                        // Writing the amount raises this handler again with txt0JE as the sender,
                        // and that call only recomputes the total.
                        txt0JE.Text = temp.ToString("F2");
                    }
                    catch
                    { txt0JE.Text = string.Empty; }
                }
                else if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt1SL" || ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt1DJ")
                {
                    try
                    {
                        // Convert.ToDecimal throws on an empty string. Because txt1SL and txt1DJ
                        // start empty, entering only a quantity on line two clears txt1JE.
                        decimal temp = Convert.ToDecimal(txt1SL.Text) * Convert.ToDecimal(txt1DJ.Text);
                        txt1JE.Text = temp.ToString("F2");
                    }
                    catch
                    { txt1JE.Text = string.Empty; }
                }
            }
            try
            {
                // An empty second amount is skipped, so a single line gives a total equal to its
                // own amount, and 2.50 plus 10.00 shows "12.50". If the first amount cannot be
                // parsed, the exception is swallowed and both total fields keep their old text.
                decimal sum = Convert.ToDecimal(txt0JE.Text);
                if (txt1JE.Text != string.Empty) sum += Convert.ToDecimal(txt1JE.Text);
                InvoiceTotalAmount.Text = sum.ToString("F2");
                txtUPFPJE.Text = DecimalToUpper.ToUpper(sum);
            }
            catch
            { }
        }

        private void InvoiceTotalAmount_EditValueChanged(object sender, EventArgs e)
        {

        }

  

     
    }
}
