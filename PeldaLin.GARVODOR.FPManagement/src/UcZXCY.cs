/*
 * Holds a form with four invoice item rows and turns its contents into print markup and data rows.
 * Editing a quantity, a unit price or an amount fires TextBox_TextChanged. For a quantity or price
 * change it first recomputes that row's amount through UpdateLineAmount. It then recomputes the
 * invoice total and its uppercase form. CheckData validates the rows, GetInvoiceContext packs row
 * 0 and each named later row into a DataSet for the table in tableCode, and ShowFPDetail loads
 * such rows back. GetPrintData and GetPrintFormat emit matching item numbers, one giving contents
 * and the other position and font, and both end with the entry for CZYY.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;

namespace PeldaLin.GARVODOR.FPManagement
{
    public partial class UcZXCY : UcBase
    {
        /// <summary>
        /// Names the table used for the empty schema query, the new row IDs, the detail lookup and
        /// GetTableCode, so all four refer to the same table.
        /// </summary>
        private string tableCode = "GARVODOR_FP_ZXCY_CONTEXT";

        public UcZXCY()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the base step first, then prefixes a minus sign to each non-empty quantity. Unit
        /// prices are left as they are, so any later quantity × price for those rows is negative.
        /// Empty quantities stay empty.
        /// </summary>
        public override void BeforeOnChongzhang()
        {
            base.BeforeOnChongzhang();
            if (!string.IsNullOrEmpty(txt0JFSL.Text))
                txt0JFSL.Text = "-" + txt0JFSL.Text;
            if (!string.IsNullOrEmpty(txt1JFSL.Text))
                txt1JFSL.Text = "-" + txt1JFSL.Text;
            if (!string.IsNullOrEmpty(txt2JFSL.Text))
                txt2JFSL.Text = "-" + txt2JFSL.Text;
            if (!string.IsNullOrEmpty(txt3JFSL.Text))
                txt3JFSL.Text = "-" + txt3JFSL.Text;
        }

        /// <summary>
        /// Emits item 120 carrying CZYY. GetCZPrintFormat uses the same item number, and both are
        /// appended last to the full print data and format.
        /// </summary>
        public string GetCZPrintData()
        {
            return "<DYNRXM XMXH='120' ZHXH='1'>" + CZYY + "</DYNRXM>";
        }

        /// <summary>
        /// Places item 120 at X=62, Y=71, on the same line as the payment method (item 46 at X=50)
        /// and a little to its right.
        /// </summary>
        public string GetCZPrintFormat()
        {
            return "<DYGSXM XMXH='120' X='62' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/>";
        }

        /// <summary>
        /// Row 0 must have all eight fields filled. Rows 1–3 are checked when their item name (XM)
        /// or amount is filled. Any gap shows one general message and returns false; it does not say
        /// which field is empty.
        /// </summary>
        public override bool CheckData()
        {
            if (InvoiceCheck.TextIsEmpty(txt0XM) || InvoiceCheck.TextIsEmpty(txt0HWMC) || InvoiceCheck.TextIsEmpty(txt0CZCH)
                || InvoiceCheck.TextIsEmpty(txt0QX) || InvoiceCheck.TextIsEmpty(txt0DW) || InvoiceCheck.TextIsEmpty(txt0JFSL)
                || InvoiceCheck.TextIsEmpty(txt0DJ) || InvoiceCheck.TextIsEmpty(txt0JE))
            {
                System.Windows.Forms.MessageBox.Show("该项不能为空！");
                return false;
            }
            // A row whose XM and amount are both empty is not checked at all, even if other fields
            // in it hold text. Such a row is also not saved.
            if (txt1XM.Text != string.Empty || txt1JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(txt1XM) || InvoiceCheck.TextIsEmpty(txt1HWMC) || InvoiceCheck.TextIsEmpty(txt1CZCH)
                    || InvoiceCheck.TextIsEmpty(txt1QX) || InvoiceCheck.TextIsEmpty(txt1DW) || InvoiceCheck.TextIsEmpty(txt1JFSL)
                    || InvoiceCheck.TextIsEmpty(txt1DJ) || InvoiceCheck.TextIsEmpty(txt1JE))
                {
                    System.Windows.Forms.MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            if (txt2XM.Text != string.Empty || txt2JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(txt2XM) || InvoiceCheck.TextIsEmpty(txt2HWMC) || InvoiceCheck.TextIsEmpty(txt2CZCH)
                    || InvoiceCheck.TextIsEmpty(txt2QX) || InvoiceCheck.TextIsEmpty(txt2DW) || InvoiceCheck.TextIsEmpty(txt2JFSL)
                    || InvoiceCheck.TextIsEmpty(txt2DJ) || InvoiceCheck.TextIsEmpty(txt2JE))
                {
                    System.Windows.Forms.MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            if (txt3XM.Text != string.Empty || txt3JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(txt3XM) || InvoiceCheck.TextIsEmpty(txt3HWMC) || InvoiceCheck.TextIsEmpty(txt3CZCH)
                    || InvoiceCheck.TextIsEmpty(txt3QX) || InvoiceCheck.TextIsEmpty(txt3DW) || InvoiceCheck.TextIsEmpty(txt3JFSL)
                    || InvoiceCheck.TextIsEmpty(txt3DJ) || InvoiceCheck.TextIsEmpty(txt3JE))
                {
                    System.Windows.Forms.MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            return true;
        }

        public override string GetPrintData()
        {
            // Items 13–44 are the four rows, eight fields each, in column order XM, HWMC, CZCH,
            // QX, DW, JFSL, DJ, JE. Each is numbered 13 + 8 × row + column; for example row 2's DJ
            // (column 6) is 13 + 16 + 6 = 35. Rows with no text are still emitted with empty
            // content. Items 45–48 carry the remarks, payment method and the two total fields, and
            // items 49–60 are fixed caption texts.
            return "<DYNRXM XMXH='13' ZHXH='1'>" + txt0XM.Text
                + "</DYNRXM><DYNRXM XMXH='14' ZHXH='1'>" + txt0HWMC.Text
                + "</DYNRXM><DYNRXM XMXH='15' ZHXH='1'>" + txt0CZCH.Text
                + "</DYNRXM><DYNRXM XMXH='16' ZHXH='1'>" + txt0QX.Text
                + "</DYNRXM><DYNRXM XMXH='17' ZHXH='1'>" + txt0DW.Text
                + "</DYNRXM><DYNRXM XMXH='18' ZHXH='1'>" + txt0JFSL.Text
                + "</DYNRXM><DYNRXM XMXH='19' ZHXH='1'>" + txt0DJ.Text
                + "</DYNRXM><DYNRXM XMXH='20' ZHXH='1'>" + txt0JE.Text
                + "</DYNRXM><DYNRXM XMXH='21' ZHXH='1'>" + txt1XM.Text
                + "</DYNRXM><DYNRXM XMXH='22' ZHXH='1'>" + txt1HWMC.Text
                + "</DYNRXM><DYNRXM XMXH='23' ZHXH='1'>" + txt1CZCH.Text
                + "</DYNRXM><DYNRXM XMXH='24' ZHXH='1'>" + txt1QX.Text
                + "</DYNRXM><DYNRXM XMXH='25' ZHXH='1'>" + txt1DW.Text
                + "</DYNRXM><DYNRXM XMXH='26' ZHXH='1'>" + txt1JFSL.Text
                + "</DYNRXM><DYNRXM XMXH='27' ZHXH='1'>" + txt1DJ.Text
                + "</DYNRXM><DYNRXM XMXH='28' ZHXH='1'>" + txt1JE.Text
                + "</DYNRXM><DYNRXM XMXH='29' ZHXH='1'>" + txt2XM.Text
                + "</DYNRXM><DYNRXM XMXH='30' ZHXH='1'>" + txt2HWMC.Text
                + "</DYNRXM><DYNRXM XMXH='31' ZHXH='1'>" + txt2CZCH.Text
                + "</DYNRXM><DYNRXM XMXH='32' ZHXH='1'>" + txt2QX.Text
                + "</DYNRXM><DYNRXM XMXH='33' ZHXH='1'>" + txt2DW.Text
                + "</DYNRXM><DYNRXM XMXH='34' ZHXH='1'>" + txt2JFSL.Text
                + "</DYNRXM><DYNRXM XMXH='35' ZHXH='1'>" + txt2DJ.Text
                + "</DYNRXM><DYNRXM XMXH='36' ZHXH='1'>" + txt2JE.Text
                + "</DYNRXM><DYNRXM XMXH='37' ZHXH='1'>" + txt3XM.Text
                + "</DYNRXM><DYNRXM XMXH='38' ZHXH='1'>" + txt3HWMC.Text
                + "</DYNRXM><DYNRXM XMXH='39' ZHXH='1'>" + txt3CZCH.Text
                + "</DYNRXM><DYNRXM XMXH='40' ZHXH='1'>" + txt3QX.Text
                + "</DYNRXM><DYNRXM XMXH='41' ZHXH='1'>" + txt3DW.Text
                + "</DYNRXM><DYNRXM XMXH='42' ZHXH='1'>" + txt3JFSL.Text
                + "</DYNRXM><DYNRXM XMXH='43' ZHXH='1'>" + txt3DJ.Text
                + "</DYNRXM><DYNRXM XMXH='44' ZHXH='1'>" + txt3JE.Text
                + "</DYNRXM><DYNRXM XMXH='45' ZHXH='1'>" + txtBZ.Text
                + "</DYNRXM><DYNRXM XMXH='46' ZHXH='1'>" + txtJKFS.Text
                + "</DYNRXM><DYNRXM XMXH='47' ZHXH='1'>" + txtUPFPJE.Text
                + "</DYNRXM><DYNRXM XMXH='48' ZHXH='1'>" + txtFPJE.Text
                + "</DYNRXM><DYNRXM XMXH='49' ZHXH='1'>项目</DYNRXM>"
                + "<DYNRXM XMXH='50' ZHXH='1'>货物名称</DYNRXM>"
                + "<DYNRXM XMXH='51' ZHXH='1'>车种车号</DYNRXM>"
                + "<DYNRXM XMXH='52' ZHXH='1'>去向</DYNRXM>"
                + "<DYNRXM XMXH='53' ZHXH='1'>计量单位</DYNRXM>"
                + "<DYNRXM XMXH='54' ZHXH='1'>计费数量</DYNRXM>"
                + "<DYNRXM XMXH='55' ZHXH='1'>单价</DYNRXM>"
                + "<DYNRXM XMXH='56' ZHXH='1'>金额</DYNRXM>"
                + "<DYNRXM XMXH='57' ZHXH='1'>备注：</DYNRXM>"
                + "<DYNRXM XMXH='58' ZHXH='1'>缴款方式：</DYNRXM>"
                + "<DYNRXM XMXH='59' ZHXH='1'>金额(大写)：</DYNRXM>"
                + "<DYNRXM XMXH='60' ZHXH='1'>金额(小写)：</DYNRXM>"
                + GetCZPrintData();
        }

        public override string GetPrintFormat()
        {
            // Each item number here matches one in GetPrintData. The four item rows sit at Y = 48,
            // 52, 56, 60, four units apart, under the captions at Y = 43. Header and rows share
            // the column X values 30, 45, 65, 85, 100, 115, 132, 149, so moving a column means
            // changing five entries. Captions 57–59 at X=30 sit left of values 45–47 on Y = 66,
            // 71, 76, and caption 60 at X=118 precedes the figure at X=140.
            return "<DYGSXM XMXH='13' X='30' Y='48' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='14' X='45' Y='48' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='15' X='65' Y='48' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='16' X='85' Y='48' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='17' X='100' Y='48' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='18' X='115' Y='48' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='19' X='132' Y='48' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='20' X='149' Y='48' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='21' X='30' Y='52' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='22' X='45' Y='52' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='23' X='65' Y='52' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='24' X='85' Y='52' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='25' X='100' Y='52' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='26' X='115' Y='52' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='27' X='132' Y='52' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='28' X='149' Y='52' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='29' X='30' Y='56' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='30' X='45' Y='56' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='31' X='65' Y='56' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='32' X='85' Y='56' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='33' X='100' Y='56' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='34' X='115' Y='56' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='35' X='132' Y='56' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='36' X='149' Y='56' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='37' X='30' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='38' X='45' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='39' X='65' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='40' X='85' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='41' X='100' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='42' X='115' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='43' X='132' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='44' X='149' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='45' X='50' Y='66' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='46' X='50' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='47' X='52' Y='76' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='48' X='140' Y='76' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='49' X='30' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='50' X='45' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='51' X='65' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='52' X='85' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='53' X='100' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='54' X='115' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='55' X='132' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='56' X='149' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='57' X='30' Y='66' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='58' X='30' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='59' X='30' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='60' X='118' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + GetCZPrintFormat();
        }

        public override DataSet GetInvoiceContext(long fpkpID)
        {
            // The "1=0" filter matches no row, so the query yields only the table's columns, which
            // serve as the schema for the new rows. A null result makes the method return null.
            DataSet ds = FPManagement.QueryTable(tableCode, "1=0");
            if (ds == null)
                return null;

            DataRow row = ds.Tables[0].NewRow();
            // Row 0 is added with no emptiness test here; CheckData is the step that requires all
            // of its fields.
            FPManagement.SetTextBoxToDataRow(this.Controls, row, "txt0");
            long newID = FPManagement.GetNewRowID(tableCode);
            row["ID"] = newID;
            row["FPKPID"] = fpkpID;
            ds.Tables[0].Rows.Add(row);

            // Rows 1–3 are saved only when their item name (XM) is filled; CheckData has refused a
            // row with an amount but no XM. Row 0 is always saved.
            if (txt1XM.Text != string.Empty)
            {
                row = ds.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, row, "txt1");
                row["ID"] = FPManagement.GetNewRowID(tableCode);
                row["FPKPID"] = fpkpID;
                ds.Tables[0].Rows.Add(row);
            }

            // This ID is requested before the XM test, so one is drawn even when row 2 is then
            // skipped. Rows 1 and 3 request theirs only inside their test.
            newID = FPManagement.GetNewRowID(tableCode);
            if (txt2XM.Text != string.Empty)
            {
                row = ds.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, row, "txt2");
                row["ID"] = newID;
                row["FPKPID"] = fpkpID;
                ds.Tables[0].Rows.Add(row);
            }

            if (txt3XM.Text != string.Empty)
            {
                row = ds.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, row, "txt3");
                row["ID"] = FPManagement.GetNewRowID(tableCode);
                row["FPKPID"] = fpkpID;
                ds.Tables[0].Rows.Add(row);
            }
            return ds;
        }

        public override string GetTableCode()
        {
            return tableCode;
        }

        public override void ShowFPDetail(long fpkpID)
        {
            // Stored rows fill the on-screen rows in the order the query returns them. At most
            // four are shown and any further rows are ignored. On-screen rows with no matching
            // record keep whatever they already hold.
            DataSet ds = FPManagement.QueryTable(tableCode, "FPKPID=" + fpkpID.ToString());
            if (ds == null)
                return;

            DataRowCollection rows = ds.Tables[0].Rows;
            if (rows.Count > 0)
            {
                FPManagement.SetDataRowToTextBox(this.Controls, rows[0], "txt0");
                if (rows.Count > 1)
                    FPManagement.SetDataRowToTextBox(this.Controls, rows[1], "txt1");
                if (rows.Count > 2)
                    FPManagement.SetDataRowToTextBox(this.Controls, rows[2], "txt2");
                if (rows.Count > 3)
                    FPManagement.SetDataRowToTextBox(this.Controls, rows[3], "txt3");
            }
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // The cast expects a TextEdit sender; the designer wires only the JFSL, DJ and JE
            // editors to this handler. An amount editor's name matches no branch, so a change to
            // an amount only recomputes the total below.
            string name = ((TextEdit)sender).Name;
            if (name == "txt0JFSL" || name == "txt0DJ")
                UpdateLineAmount(txt0JFSL, txt0DJ, txt0JE);
            else if (name == "txt1JFSL" || name == "txt1DJ")
                UpdateLineAmount(txt1JFSL, txt1DJ, txt1JE);
            else if (name == "txt2JFSL" || name == "txt2DJ")
                UpdateLineAmount(txt2JFSL, txt2DJ, txt2JE);
            else if (name == "txt3JFSL" || name == "txt3DJ")
                UpdateLineAmount(txt3JFSL, txt3DJ, txt3JE);

            try
            {
                // Row 0's amount is converted with no empty check. If it is empty or not a number,
                // the exception is swallowed and both total fields keep their previous text. Empty
                // amounts in rows 1–3 are skipped. Example: 30.00 + 12.50 gives "42.50".
                decimal total = Convert.ToDecimal(txt0JE.Text);
                if (txt1JE.Text != string.Empty)
                    total += Convert.ToDecimal(txt1JE.Text);
                if (txt2JE.Text != string.Empty)
                    total += Convert.ToDecimal(txt2JE.Text);
                if (txt3JE.Text != string.Empty)
                    total += Convert.ToDecimal(txt3JE.Text);
                txtFPJE.Text = total.ToString("F2");
                // Parsing the formatted text back gives DecimalToUpper the same two-decimal figure
                // that is shown in txtFPJE.
                decimal amount = Convert.ToDecimal(txtFPJE.Text);
                txtUPFPJE.Text = DecimalToUpper.ToUpper(amount);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Line amount is quantity times unit price, formatted to two decimals. Example: 2.500 ×
        /// 12.000 = 30.000, shown as "30.00". If either field is empty or not a number, the catch
        /// clears the amount.
        /// </summary>
        private void UpdateLineAmount(TextEdit quantity, TextEdit price, TextEdit amount)
        {
            try
            {
                decimal value = Convert.ToDecimal(quantity.Text) * Convert.ToDecimal(price.Text);
                // "F2" rounds to two places; for example 1.234 × 2.000 = 2.468 is shown as "2.47".
                // The shown value, not the unrounded product, is what the total later adds up.
                amount.Text = value.ToString("F2");
            }
            catch
            {
                amount.Text = string.Empty;
            }
        }
    }
}
