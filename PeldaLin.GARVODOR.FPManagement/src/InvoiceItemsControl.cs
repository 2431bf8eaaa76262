/*
 * Collects up to three invoice line items (item, unit, quantity, unit price, amount) plus a
 * payment method, and shows the total in figures and in words. Every quantity, unit-price and
 * amount editor shares one change handler that recomputes the edited row's amount and then the
 * total. CheckData, GetPrintData/GetPrintFormat, GetInvoiceContext and ShowFPDetail read or fill
 * the same controls, and the last two move rows to and from the table named by tableCode.
 * Row-level helpers are called with the control prefix txt0, txt1 or txt2 to pick the row.
 * BeforeOnChongzhang prefixes row amounts with a minus sign before printing or saving.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.FPManagement
{
    public partial class InvoiceItemsControl : UcBase
    {
        /// <summary>
        /// The one table name used for querying, for new-ID generation and by GetTableCode;
        /// changing it moves reads and writes together.
        /// </summary>
        private string tableCode = "GARVODOR_FP_TYY_CONTEXT";

        public InvoiceItemsControl()
        {
            // The designer starts row 0 with quantity "0", price "0.00" and amount "0.00", so its
            // amount parses from the first load, while rows 1 and 2 start empty and are treated as
            // unused.
            InitializeComponent();
        }

        /// <summary>
        /// 加载控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InvoiceItemsControl_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Negates each row's amount by text, choosing rows by quantity text rather than by amount.
        /// </summary>
        public override void BeforeOnChongzhang()
        {
            // The base step runs first, before any amount text is changed here.
            base.BeforeOnChongzhang();

            // A row with an empty quantity keeps its amount as it was. Writing the amount raises
            // the shared handler, which re-sums the total from the new texts.
            if (!string.IsNullOrEmpty(txt0SL.Text))
            {
                txt0JE.Text = "-" + txt0JE.Text;
            }
            if (!string.IsNullOrEmpty(txt1SL.Text))
            {
                txt1JE.Text = "-" + txt1JE.Text;
            }
            if (!string.IsNullOrEmpty(txt2SL.Text))
            {
                txt2JE.Text = "-" + txt2JE.Text;
            }
        }

        /// <summary>
        /// Item 120 pairs with the entry of the same XMXH in GetCZPrintFormat. Both are appended
        /// last by GetPrintData and GetPrintFormat.
        /// </summary>
        public string GetCZPrintData()
        {
            return "<DYNRXM XMXH='120' ZHXH='1'>" + CZYY + "</DYNRXM>";
        }

        /// <summary>
        /// Uses the same font and size as the other format entries. Item 120 sits on the same Y=71
        /// line as the payment-method value.
        /// </summary>
        public string GetCZPrintFormat()
        {
            return "<DYGSXM XMXH='120' X='60' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/>";
        }

        #region UcBase 成员

        /// <summary>
        /// Row 0 must be complete. Rows 1 and 2 are checked when their item or amount text is filled in.
        /// A row with an empty item and an empty amount but other fields filled passes unchecked. The first failure
        /// shows one message and stops.
        /// </summary>
        public override bool CheckData()
        {
            // Row 0 is checked unconditionally, and all five of its fields must be filled.
            if (InvoiceCheck.TextIsEmpty(txt0XM) || InvoiceCheck.TextIsEmpty(txt0DW) || InvoiceCheck.TextIsEmpty(txt0SL)
                || InvoiceCheck.TextIsEmpty(txt0DJ) || InvoiceCheck.TextIsEmpty(txt0JE))
            {
                MessageBox.Show("该项不能为空！");
                return false;
            }
            // Because the amount is filled in automatically from quantity × price, entering both a
            // quantity and a price in row 1 fills txt1JE and pulls the whole row into this check,
            // so a missing item or unit is then reported.
            if (txt1XM.Text != string.Empty || txt1JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(txt1XM) || InvoiceCheck.TextIsEmpty(txt1DW) || InvoiceCheck.TextIsEmpty(txt1SL)
                    || InvoiceCheck.TextIsEmpty(txt1DJ) || InvoiceCheck.TextIsEmpty(txt1JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            // Same rule as row 1, applied to row 2.
            if (txt2XM.Text != string.Empty || txt2JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(txt2XM) || InvoiceCheck.TextIsEmpty(txt2DW) || InvoiceCheck.TextIsEmpty(txt2SL)
                    || InvoiceCheck.TextIsEmpty(txt2DJ) || InvoiceCheck.TextIsEmpty(txt2JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            return true;
        }

        public override string GetPrintData()
        {
            // XMXH 13–15 carry the payment method and the totals, and 16–23 fixed captions. From
            // 24, each row takes five consecutive numbers in the order item, unit, quantity,
            // price, amount, so row r, field f is 24 + 5r + f. For example, row 1 quantity is 24 +
            // 5 + 2 = 31. Empty rows are still emitted with empty content. Every XMXH here must
            // have a matching entry in GetPrintFormat.
            return "<DYNRXM XMXH='13' ZHXH='1'>" + txtJKFS.Text + "</DYNRXM>" +
                    "<DYNRXM XMXH='14' ZHXH='1'>" + InvoiceAmountUpperBox.Text + "</DYNRXM>" +
                    "<DYNRXM XMXH='15' ZHXH='1'>" + InvoiceAmountBox.Text + "</DYNRXM>" +
                    "<DYNRXM XMXH='16' ZHXH='1'>缴款方式</DYNRXM>" +
                    "<DYNRXM XMXH='17' ZHXH='1'>金额 (大写)</DYNRXM>" +
                    "<DYNRXM XMXH='18' ZHXH='1'>金额 (小写)</DYNRXM>" +
                    "<DYNRXM XMXH='19' ZHXH='1'>项目</DYNRXM>" +
                    "<DYNRXM XMXH='20' ZHXH='1'>单位</DYNRXM>" +
                    "<DYNRXM XMXH='21' ZHXH='1'>数量</DYNRXM>" +
                    "<DYNRXM XMXH='22' ZHXH='1'>单价</DYNRXM>" +
                    "<DYNRXM XMXH='23' ZHXH='1'>金额</DYNRXM>" +
                    "<DYNRXM XMXH='24' ZHXH='1'>" + txt0XM.Text + "</DYNRXM>" +
                    "<DYNRXM XMXH='25' ZHXH='1'>" + txt0DW.Text + "</DYNRXM>" +
                    "<DYNRXM XMXH='26' ZHXH='1'>" + txt0SL.Text + "</DYNRXM>" +
                    "<DYNRXM XMXH='27' ZHXH='1'>" + txt0DJ.Text + "</DYNRXM>" +
                    "<DYNRXM XMXH='28' ZHXH='1'>" + txt0JE.Text + "</DYNRXM>" +
                    "<DYNRXM XMXH='29' ZHXH='1'>" + txt1XM.Text + "</DYNRXM>" +
                    "<DYNRXM XMXH='30' ZHXH='1'>" + txt1DW.Text + "</DYNRXM>" +
                    "<DYNRXM XMXH='31' ZHXH='1'>" + txt1SL.Text + "</DYNRXM>" +
                    "<DYNRXM XMXH='32' ZHXH='1'>" + txt1DJ.Text + "</DYNRXM>" +
                    "<DYNRXM XMXH='33' ZHXH='1'>" + txt1JE.Text + "</DYNRXM>" +
                    "<DYNRXM XMXH='34' ZHXH='1'>" + txt2XM.Text + "</DYNRXM>" +
                    "<DYNRXM XMXH='35' ZHXH='1'>" + txt2DW.Text + "</DYNRXM>" +
                    "<DYNRXM XMXH='36' ZHXH='1'>" + txt2SL.Text + "</DYNRXM>" +
                    "<DYNRXM XMXH='37' ZHXH='1'>" + txt2DJ.Text + "</DYNRXM>" +
                    "<DYNRXM XMXH='38' ZHXH='1'>" + txt2JE.Text + "</DYNRXM>" +
                     GetCZPrintData();
        }

        public override string GetPrintFormat()
        {
            // Positions follow the same numbering as GetPrintData. Captions sit at Y=40 and rows
            // 0–2 at Y=45, 50 and 55, in five columns at X=30, 80, 100, 120 and 140, so a caption
            // and its row values line up vertically.
            return "<DYGSXM XMXH='13' X='50' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
               "<DYGSXM XMXH='14' X='53' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
               "<DYGSXM XMXH='15' X='141' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
               "<DYGSXM XMXH='16' X='30' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
               "<DYGSXM XMXH='17' X='30' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
               "<DYGSXM XMXH='18' X='116' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
               "<DYGSXM XMXH='19' X='30' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
               "<DYGSXM XMXH='20' X='80' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
               "<DYGSXM XMXH='21' X='100' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
               "<DYGSXM XMXH='22' X='120' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
               "<DYGSXM XMXH='23' X='140' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
               "<DYGSXM XMXH='24' X='30' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
               "<DYGSXM XMXH='25' X='80' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
               "<DYGSXM XMXH='26' X='100' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
               "<DYGSXM XMXH='27' X='120' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
               "<DYGSXM XMXH='28' X='140' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
               "<DYGSXM XMXH='29' X='30' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
               "<DYGSXM XMXH='30' X='80' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
               "<DYGSXM XMXH='31' X='100' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
               "<DYGSXM XMXH='32' X='120' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
               "<DYGSXM XMXH='33' X='140' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
               "<DYGSXM XMXH='34' X='30' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
               "<DYGSXM XMXH='35' X='80' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
               "<DYGSXM XMXH='36' X='100' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
               "<DYGSXM XMXH='37' X='120' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
               "<DYGSXM XMXH='38' X='140' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
              GetCZPrintFormat();
        }

        /// <summary>
        /// Builds unsaved rows for the caller. Row 0 is always added. Each row gets its own new ID
        /// and the given invoice key.
        /// </summary>
        public override DataSet GetInvoiceContext(long fpkpID)
        {
            // The condition 1=0 holds for no row, so the returned table starts empty and supplies
            // only the column layout used by NewRow. A null result makes this method return null
            // too.
            DataSet ds = FPManagement.QueryTable(tableCode, "1=0");
            if (ds == null)
            {
                return null;
            }
            //第1条数据
            DataRow dr = ds.Tables[0].NewRow();
            FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt0");
            // One GetNewRowID call is made per row, so three rows take three separate IDs.
            long id = FPManagement.GetNewRowID(tableCode);
            dr["ID"] = id;
            dr["FPKPID"] = fpkpID;
            ds.Tables[0].Rows.Add(dr);

            // Rows 1 and 2 are included based on their item text alone. CheckData also rejects a
            // row that has an amount but no item, so the two stay consistent after a successful
            // check.
            if (txt1XM.Text != string.Empty)
            {
                //第2条数据
                dr = ds.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt1");
                id = FPManagement.GetNewRowID(tableCode);
                dr["ID"] = id;
                dr["FPKPID"] = fpkpID;
                ds.Tables[0].Rows.Add(dr);
            }

            if (txt2XM.Text != string.Empty)
            {
                //第3条数据
                dr = ds.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt2");
                id = FPManagement.GetNewRowID(tableCode);
                dr["ID"] = id;
                dr["FPKPID"] = fpkpID;
                ds.Tables[0].Rows.Add(dr);
            }
            return ds;
        }

        public override string GetTableCode()
        {
            return tableCode;
        }

        /// <summary>
        /// A null result or no matching rows leaves the controls untouched. Otherwise rows are
        /// copied in the order returned, and any beyond the third are ignored.
        /// </summary>
        public override void ShowFPDetail(long fpkpID)
        {
            DataSet ds = FPManagement.QueryTable(tableCode, "FPKPID=" + fpkpID);
            if (ds == null)
            {
                return;
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[0], "txt0");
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

        #endregion

        /// <summary>
        /// Shared handler for every quantity, unit-price and amount editor. It recomputes the
        /// edited row's amount, then re-sums the total. Writing an amount raises this handler
        /// again; that pass only re-sums, so it cannot loop. A row whose quantity or price does
        /// not parse has its amount cleared; a total that does not parse leaves the previous total.
        /// </summary>
        private void textEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Only TextEdit editors subscribe to this handler, so the cast holds. An amount editor
            // matches none of the name branches and falls through to the re-sum only.
            if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt0SL"
                || ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt0DJ")
            {
                try
                {
                    // Quantity times unit price, rounded to two places by F2. For example, 3 ×
                    // 12.50 gives 37.50. An empty quantity or price throws inside
                    // Convert.ToDecimal, so the amount is cleared.
                    decimal num = Convert.ToDecimal(txt0SL.Text) * Convert.ToDecimal(txt0DJ.Text);
                    this.txt0JE.Text = num.ToString("F2");
                }
                catch
                {
                    this.txt0JE.Text = string.Empty;
                }

            }
            else if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt1SL"
                || ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt1DJ")
            {
                try
                {
                    // Same calculation as row 0, for row 1. An empty quantity or price clears
                    // txt1JE, which the total step then skips.
                    decimal num = Convert.ToDecimal(txt1SL.Text) * Convert.ToDecimal(txt1DJ.Text);
                    this.txt1JE.Text = num.ToString("F2");
                }
                catch
                {
                    this.txt1JE.Text = string.Empty;
                }
            }
            else if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt2SL"
                || ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt2DJ")
            {
                try
                {
                    // Same calculation for row 2.
                    decimal num = Convert.ToDecimal(txt2SL.Text) * Convert.ToDecimal(txt2DJ.Text);
                    this.txt2JE.Text = num.ToString("F2");
                }
                catch
                {
                    this.txt2JE.Text = string.Empty;
                }
            }

            try
            {
                // Row 0's amount is parsed without an emptiness test. If it is empty, the
                // exception skips this whole block and the total is left as it was. Example:
                // amounts 37.50, empty and 10.00 give 47.50.
                decimal total = Convert.ToDecimal(txt0JE.Text);
                if (txt1JE.Text != string.Empty)
                {
                    total += Convert.ToDecimal(txt1JE.Text);
                }

                if (txt2JE.Text != string.Empty)
                {
                    total += Convert.ToDecimal(txt2JE.Text);
                }
                this.InvoiceAmountBox.Text = total.ToString("F2");
                // The total is re-parsed from its formatted text so that the words are built from
                // exactly the two-place figure displayed.
                decimal roundedTotal = Convert.ToDecimal(InvoiceAmountBox.Text);
                this.InvoiceAmountUpperBox.Text = DecimalToUpper.ToUpper(roundedTotal);
            }
            catch
            {
            }
        }
    }
}
