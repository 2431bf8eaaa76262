/*
 * Holds the data entry for one invoice type: a location, a seller, a building field, three item
 * rows under the headers 结算项目, 单位, 数量, 单价 and 金额, a payment method, and totals. The UcBase
 * overrides link it to the rest of the program. CheckData validates the rows. GetInvoiceContext
 * turns them into rows of the GARVODOR_FP_BDCY_CONTEXT table, and ShowFPDetail loads saved rows
 * back into the controls. GetPrintData and GetPrintFormat emit matching print XML fragments keyed
 * by XMXH. When a quantity or price changes, TextBox_TextChanged recomputes that row's amount and
 * then both totals.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace PeldaLin.GARVODOR.FPManagement
{
    public partial class UcBDCY : UcBase
    {
        //当前对象所对应的tablecode
        private string tableCode = "GARVODOR_FP_BDCY_CONTEXT";
        /// <summary>
        /// InitializeComponent also wires EditValueChanged on every quantity, price and amount
        /// editor to TextBox_TextChanged, so totals follow edits from the moment the control
        /// exists.
        /// </summary>
        public UcBDCY()
        {
            InitializeComponent();
        }

        private void UcBDCY_Load(object sender, EventArgs e)
        {

        }

        #region UcBase 成员

        /// <summary>
        /// Returns false at the first incomplete row, after one message box. Row 0 must have all
        /// five fields filled in every case.
        /// </summary>
        public override bool CheckData()
        {
            //获取第一条条目数据
            if (InvoiceCheck.TextIsEmpty(this.txt0XM) || InvoiceCheck.TextIsEmpty(this.txt0DW) || InvoiceCheck.TextIsEmpty(this.txt0SL)
               || InvoiceCheck.TextIsEmpty(this.txt0DJ) || InvoiceCheck.TextIsEmpty(this.txt0JE))
            {
                MessageBox.Show("该项不能为空！");
                return false;
            }
            // Rows 1 and 2 are validated when their item name or amount is filled. A row with a
            // blank name and amount passes here and is also skipped on save, because
            // GetInvoiceContext keys on the name.
            if (this.txt1XM.Text != string.Empty || this.txt1JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(this.txt1XM) || InvoiceCheck.TextIsEmpty(this.txt1DW) || InvoiceCheck.TextIsEmpty(this.txt1SL)
                  || InvoiceCheck.TextIsEmpty(this.txt1DJ) || InvoiceCheck.TextIsEmpty(this.txt1JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            if (this.txt2XM.Text != string.Empty || this.txt2JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(this.txt2XM) || InvoiceCheck.TextIsEmpty(this.txt2DW) || InvoiceCheck.TextIsEmpty(this.txt2SL)
                  || InvoiceCheck.TextIsEmpty(this.txt2DJ) || InvoiceCheck.TextIsEmpty(this.txt2JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Values go into the fragment exactly as typed, with no formatting applied.
        /// </summary>
        public override string GetPrintData()
        {
            // XMXH 13 to 33 carry control values and XMXH 34 to 44 carry fixed captions. Each
            // number must match an entry in GetPrintFormat. Row 0 uses 16 to 20, row 1 uses 21 to
            // 25 and row 2 uses 26 to 30, one number per column.
            return "<DYNRXM XMXH='13' ZHXH='1'>" + txtZLWZ.Text + "</DYNRXM>" +
                   "<DYNRXM XMXH='14' ZHXH='1'>" + txtSSDW.Text + "</DYNRXM>" +
                   "<DYNRXM XMXH='15' ZHXH='1'>" + txtJZFJQTFZW.Text + "</DYNRXM>" +
                   "<DYNRXM XMXH='16' ZHXH='1'>" + txt0XM.Text + "</DYNRXM>" +
                   "<DYNRXM XMXH='17' ZHXH='1'>" + txt0DW.Text + "</DYNRXM>" +
                   "<DYNRXM XMXH='18' ZHXH='1'>" + txt0SL.Text + "</DYNRXM>" +
                   "<DYNRXM XMXH='19' ZHXH='1'>" + txt0DJ.Text + "</DYNRXM>" +
                   "<DYNRXM XMXH='20' ZHXH='1'>" + txt0JE.Text + "</DYNRXM>" +
                   "<DYNRXM XMXH='21' ZHXH='1'>" + txt1XM.Text + "</DYNRXM>" +
                   "<DYNRXM XMXH='22' ZHXH='1'>" + txt1DW.Text + "</DYNRXM>" +
                   "<DYNRXM XMXH='23' ZHXH='1'>" + txt1SL.Text + "</DYNRXM>" +
                   "<DYNRXM XMXH='24' ZHXH='1'>" + txt1DJ.Text + "</DYNRXM>" +
                   "<DYNRXM XMXH='25' ZHXH='1'>" + txt1JE.Text + "</DYNRXM>" +
                   "<DYNRXM XMXH='26' ZHXH='1'>" + txt2XM.Text + "</DYNRXM>" +
                   "<DYNRXM XMXH='27' ZHXH='1'>" + txt2DW.Text + "</DYNRXM>" +
                   "<DYNRXM XMXH='28' ZHXH='1'>" + txt2SL.Text + "</DYNRXM>" +
                   "<DYNRXM XMXH='29' ZHXH='1'>" + txt2DJ.Text + "</DYNRXM>" +
                   "<DYNRXM XMXH='30' ZHXH='1'>" + txt2JE.Text + "</DYNRXM>" +
                   "<DYNRXM XMXH='31' ZHXH='1'>" + txtJKFS.Text + "</DYNRXM>" +
                   "<DYNRXM XMXH='32' ZHXH='1'>" + txtUPFPJE.Text + "</DYNRXM>" +
                   "<DYNRXM XMXH='33' ZHXH='1'>" + txtFPJE.Text + "</DYNRXM>" +
                   "<DYNRXM XMXH='34' ZHXH='1'>座落位置:</DYNRXM>" +
                   "<DYNRXM XMXH='35' ZHXH='1'>售让单位:</DYNRXM>" +
                   "<DYNRXM XMXH='36' ZHXH='1'>建筑物及其他土地附着物:</DYNRXM>" +
                   "<DYNRXM XMXH='37' ZHXH='1'>结算项目</DYNRXM>" +
                   "<DYNRXM XMXH='38' ZHXH='1'>单位</DYNRXM>" +
                   "<DYNRXM XMXH='39' ZHXH='1'>数量</DYNRXM>" +
                   "<DYNRXM XMXH='40' ZHXH='1'>单价</DYNRXM>" +
                   "<DYNRXM XMXH='41' ZHXH='1'>金额</DYNRXM>" +
                   "<DYNRXM XMXH='42' ZHXH='1'>缴款方式:</DYNRXM>" +
                   "<DYNRXM XMXH='43' ZHXH='1'>金额(大写):</DYNRXM>" +
                   "<DYNRXM XMXH='44' ZHXH='1'>金额(小写):</DYNRXM>";
        }

        public override string GetPrintFormat()
        {
            // Item rows print at Y 59, 63 and 67, four units apart, below the caption row at Y 55.
            // The captions (XMXH 37 to 41) and the item values share the column X positions 30,
            // 85, 108, 127 and 145. For example, row 1's price (XMXH 24) prints at X 127, Y 63,
            // under the price caption (XMXH 40).
            return "<DYGSXM XMXH='13' X='50' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='14' X='50' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='15' X='75' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='16' X='30' Y='59' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='17' X='85' Y='59' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='18' X='108' Y='59' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='19' X='127' Y='59' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='20' X='145' Y='59' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='21' X='30' Y='63' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='22' X='85' Y='63' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='23' X='108' Y='63' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='24' X='127' Y='63' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='25' X='145' Y='63' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='26' X='30' Y='67' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='27' X='85' Y='67' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='28' X='108' Y='67' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='29' X='127' Y='67' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='30' X='145' Y='67' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='31' X='50' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='32' X='50' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='33' X='141' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='34' X='30' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='35' X='30' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='36' X='30' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='37' X='30' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='38' X='85' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='39' X='108' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='40' X='127' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='41' X='145' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='42' X='30' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='43' X='30' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                   "<DYGSXM XMXH='44' X='116' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>";
        }

        /// <summary>
        /// Builds the rows to save for the invoice fpkpID without writing them. The returned
        /// DataSet has one to three rows, all carrying the same FPKPID.
        /// </summary>
        public override DataSet GetInvoiceContext(long fpkpID)
        {
            // The condition 1=0 matches nothing, so the query returns the table's columns with no
            // rows, which gives NewRow the right schema.
            DataSet ds = FPManagement.QueryTable(tableCode, "1=0");
            if (ds == null) return null;
            //添加第一条数据
            DataRow dr = ds.Tables[0].NewRow();
            // The prefix picks which item row's controls fill this DataRow, so txt0, txt1 and txt2
            // map to rows 0, 1 and 2.
            FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt0");
            // Each row asks GetNewRowID separately, so each added row gets its own ID.
            long id = FPManagement.GetNewRowID(tableCode);
            dr["ID"] = id;
            dr["FPKPID"] = fpkpID;
            ds.Tables[0].Rows.Add(dr);
            // Rows 1 and 2 are included only when their item name is not empty, whatever their
            // other fields hold.
            if (this.txt1XM.Text != string.Empty)
            {
                dr = ds.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt1");
                dr["ID"] = FPManagement.GetNewRowID(tableCode);
                dr["FPKPID"] = fpkpID;
                ds.Tables[0].Rows.Add(dr);
            }
            if (this.txt2XM.Text != string.Empty)
            {
                dr = ds.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt2");
                dr["ID"] = FPManagement.GetNewRowID(tableCode);
                dr["FPKPID"] = fpkpID;
                ds.Tables[0].Rows.Add(dr);
            }
            return ds;
        }

        public override void ShowFPDetail(long fpkpID)
        {
            // FPKPID ties the saved rows to the invoice, and the same field is set in
            // GetInvoiceContext.
            DataSet ds = FPManagement.QueryTable(tableCode, "FPKPID=" + fpkpID.ToString());
            if (ds == null) return;
            // An empty result leaves every control unchanged, including values from an earlier
            // invoice.
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0] != null)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[0], "txt0");
                }
                // Rows fill txt0, txt1 and txt2 by their position in the result. Any row past the
                // third is not shown, and controls for missing rows keep their current text.
                if (ds.Tables[0].Rows.Count > 1)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[1], "txt1");
                }
                if (ds.Tables[0].Rows.Count > 2)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[2], "txt2");
                }
            }
        }

        public override string GetTableCode()
        {
            return tableCode;
        }

        #endregion

        //重载金额改变事件
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            //修改指定行金额
            if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt0SL" || ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt0DJ")
            {
                // Convert.ToDecimal throws on text that is not a number, such as an empty field
                // during editing. The exception is caught and the amount is cleared, so it stays
                // empty until both inputs parse.
                try
                {
                    // Runs only when the sender is row 0's quantity or price. The amount controls
                    // use the same handler but skip this block and go straight to the total.
                    decimal jlje = Convert.ToDecimal(txt0SL.Text) *
                           Convert.ToDecimal(txt0DJ.Text);
                    // The amount is rounded to two decimals, for example 3 × 12.5 gives "37.50",
                    // even though the editor mask allows four.
                    txt0JE.Text = jlje.ToString("F2");
                }
                catch
                {
                    txt0JE.Text = string.Empty;
                 
                }
            }
            else if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt1SL" || ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt1DJ")
            {
                try
                {
                    decimal jlje = Convert.ToDecimal(txt1SL.Text) *
                           Convert.ToDecimal(txt1DJ.Text);
                    txt1JE.Text = jlje.ToString("F2");
                }
                catch
                {
                    txt1JE.Text = string.Empty;
                 
                }
            }
            else if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt2SL" || ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt2DJ")
            {
                try
                {
                    decimal jlje = Convert.ToDecimal(txt2SL.Text) *
                           Convert.ToDecimal(txt2DJ.Text);
                    txt2JE.Text = jlje.ToString("F2");
                }
                catch
                {
                    txt2JE.Text = string.Empty;
                 
                }
            }
            //汇总金额
            try
            {
                // An empty row 0 amount makes this call throw, and the catch below then leaves
                // both totals as they were. Empty amounts in rows 1 and 2 are skipped instead, so
                // they count as zero.
                decimal jlje = Convert.ToDecimal(txt0JE.Text);
                if (txt1JE.Text != string.Empty) jlje += Convert.ToDecimal(txt1JE.Text);
                if (txt2JE.Text != string.Empty) jlje += Convert.ToDecimal(txt2JE.Text);
                // For example, amounts "37.50" and "10.00" with row 2 empty give "47.50".
                this.txtFPJE.Text = jlje.ToString("F2");
                // The total is read back from its text, so the uppercase form uses the same
                // two-decimal value the lowercase box shows, even when amounts were typed with
                // four decimals.
                decimal dje = Convert.ToDecimal(this.txtFPJE.Text);
                this.txtUPFPJE.Text = DecimalToUpper.ToUpper(dje);
            }
            catch
            {
                
            }
        }
    }
}
