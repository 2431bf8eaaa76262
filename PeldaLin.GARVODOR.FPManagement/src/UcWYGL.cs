/*
 * Lets the user enter up to four item lines (item, unit, area, unit price, amount), a payment
 * method and a total for an invoice, then checks, saves, reloads and prints them. Changing an
 * area, price or amount editor runs textEdit1_EditValueChanged, which sets that line's amount to
 * area × price and then refreshes the total in figures (txtFPJE) and in words (txtUPFPJE). Each
 * line's controls share a "txtN" name prefix. GetInvoiceContext and ShowFPDetail pass that prefix
 * to FPManagement helpers, so line N and the Nth stored row map to each other. GetPrintData and
 * GetPrintFormat build two parallel strings whose elements pair up by XMXH number.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.FPManagement
{
    public partial class UcWYGL : UcBase
    {
        /// <summary>
        /// Single table for every line row; used for the schema query, for each new row ID, for
        /// loading by invoice and as GetTableCode's result.
        /// </summary>
        private string tableCode = "GARVODOR_FP_WYGL_CONTEXT";
        public UcWYGL()
        {
            InitializeComponent();
            txt0JE.Properties.ReadOnly = false;
            txt1JE.Properties.ReadOnly = false;
            txt2JE.Properties.ReadOnly = false;
        }

        private void UcWYGL_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the base step first, then puts "-" in front of each non-empty amount, e.g. "120.00"
        /// becomes "-120.00"; empty amounts are left alone.
        /// </summary>
        public override void BeforeOnChongzhang()
        {
            base.BeforeOnChongzhang();
            if (!string.IsNullOrEmpty(txt0JE.Text))
            {
                txt0JE.Text = "-" + txt0JE.Text;
            }
            if (!string.IsNullOrEmpty(txt1JE.Text))
            {
                txt1JE.Text = "-" + txt1JE.Text;
            }
            if (!string.IsNullOrEmpty(txt2JE.Text))
            {
                txt2JE.Text = "-" + txt2JE.Text;
            }
            if (!string.IsNullOrEmpty(txt3JE.Text))
            {
                txt3JE.Text = "-" + txt3JE.Text;
            }
        }

        /// <summary>
        /// CZYY comes from UcBase. GetPrintData always appends this element, so item 120 is always
        /// in the print data, even when CZYY is empty.
        /// </summary>
        public string GetCZPrintData()
        {
            return "<DYNRXM XMXH='120' ZHXH='1'>" + this.CZYY + "</DYNRXM>";
        }

        /// <summary>
        /// Places item 120, the element from GetCZPrintData; GetPrintFormat always appends it.
        /// </summary>
        public string GetCZPrintFormat()
        {
            return "<DYGSXM XMXH='120' X='62' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/>";
        }

        /// <summary>
        /// Line 0 must be fully filled. Lines 1–3 are checked when their item text or amount is
        /// non-empty, so a line with both blank is skipped even if its other fields hold values.
        /// </summary>
        public override bool CheckData()
        {
            // Every failing field shows the same message, and checking stops at the first gap, so
            // the user is not told which field is empty.
            if (InvoiceCheck.TextIsEmpty(txt0XM) || InvoiceCheck.TextIsEmpty(txt0DW) || InvoiceCheck.TextIsEmpty(txt0SL) ||
                InvoiceCheck.TextIsEmpty(txt0DJ) || InvoiceCheck.TextIsEmpty(txt0JE))
            {
                MessageBox.Show("该项不能为空！");
                return false;
            }

            if (txt1XM.Text != string.Empty || txt1JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(txt1XM) || InvoiceCheck.TextIsEmpty(txt1DW) || InvoiceCheck.TextIsEmpty(txt1SL) ||
                    InvoiceCheck.TextIsEmpty(txt1DJ) || InvoiceCheck.TextIsEmpty(txt1JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }

            if (txt2XM.Text != string.Empty || txt2JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(txt2XM) || InvoiceCheck.TextIsEmpty(txt2DW) || InvoiceCheck.TextIsEmpty(txt2SL) ||
                    InvoiceCheck.TextIsEmpty(txt2DJ) || InvoiceCheck.TextIsEmpty(txt2JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }

            if (txt3XM.Text != string.Empty || txt3JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(txt3XM) || InvoiceCheck.TextIsEmpty(txt3DW) || InvoiceCheck.TextIsEmpty(txt3SL) ||
                    InvoiceCheck.TextIsEmpty(txt3DJ) || InvoiceCheck.TextIsEmpty(txt3JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }

            return true;
        }

        public override string GetPrintData()
        {
            return @"<DYNRXM XMXH='13' ZHXH='1'>" + txtJKFS.Text + @"</DYNRXM><DYNRXM XMXH='14' ZHXH='1'>" + txtUPFPJE.Text + @"</DYNRXM><DYNRXM XMXH='15' ZHXH='1'>" + txtFPJE.Text +
                    @"</DYNRXM><DYNRXM XMXH='16' ZHXH='1'>缴款方式</DYNRXM><DYNRXM XMXH='17' ZHXH='1'>金额 (大写)</DYNRXM><DYNRXM XMXH='18' ZHXH='1'>金额 (小写)</DYNRXM><DYNRXM XMXH='19' ZHXH='1'>项目</DYNRXM><DYNRXM XMXH='20' ZHXH='1'>单位</DYNRXM><DYNRXM XMXH='21' ZHXH='1'>面积</DYNRXM><DYNRXM XMXH='22' ZHXH='1'>单价</DYNRXM><DYNRXM XMXH='23' ZHXH='1'>金额</DYNRXM><DYNRXM XMXH='24' ZHXH='1'>" + txt0XM.Text + @"</DYNRXM><DYNRXM XMXH='25' ZHXH='1'>" + txt0DW.Text +
                    @"</DYNRXM><DYNRXM XMXH='26' ZHXH='1'>" + txt0SL.Text + @"</DYNRXM><DYNRXM XMXH='27' ZHXH='1'>" + txt0DJ.Text + @"</DYNRXM><DYNRXM XMXH='28' ZHXH='1'>" + txt0JE.Text + @"</DYNRXM><DYNRXM XMXH='29' ZHXH='1'>" + txt1XM.Text + @"</DYNRXM><DYNRXM XMXH='30' ZHXH='1'>" + txt1DW.Text +
                    @"</DYNRXM><DYNRXM XMXH='31' ZHXH='1'>" + txt1SL.Text + @"</DYNRXM><DYNRXM XMXH='32' ZHXH='1'>" + txt1DJ.Text + @"</DYNRXM><DYNRXM XMXH='33' ZHXH='1'>" + txt1JE.Text + @"</DYNRXM><DYNRXM XMXH='34' ZHXH='1'>" + txt2XM.Text + @"</DYNRXM><DYNRXM XMXH='35' ZHXH='1'>" + txt2DW.Text +
                    @"</DYNRXM><DYNRXM XMXH='36' ZHXH='1'>" + txt2SL.Text + @"</DYNRXM><DYNRXM XMXH='37' ZHXH='1'>" + txt2DJ.Text + @"</DYNRXM><DYNRXM XMXH='38' ZHXH='1'>" + txt2JE.Text + @"</DYNRXM><DYNRXM XMXH='39' ZHXH='1'>" + txt3XM.Text + @"</DYNRXM><DYNRXM XMXH='40' ZHXH='1'>" + txt3DW.Text +
                    @"</DYNRXM><DYNRXM XMXH='41' ZHXH='1'>" + txt3SL.Text + @"</DYNRXM><DYNRXM XMXH='42' ZHXH='1'>" + txt3DJ.Text + @"</DYNRXM><DYNRXM XMXH='43' ZHXH='1'>" + txt3JE.Text + @"</DYNRXM>" + GetCZPrintData();
        }

        public override string GetPrintFormat()
        {
            return @"<DYGSXM XMXH='13' X='52' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='14' X='53' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='15' X='141' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='16' X='30' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='17' X='30' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='18' X='116' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='19' X='30' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='20' X='83' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='21' X='100' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='22' X='120' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='23' X='140' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='24' X='30' Y='45' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='25' X='83' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='26' X='100' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='27' X='120' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='28' X='140' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='29' X='30' Y='50' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='30' X='83' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='31' X='100' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='32' X='120' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='33' X='140' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='34' X='30' Y='55' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='35' X='83' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='36' X='100' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='37' X='120' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='38' X='140' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='39' X='30' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='40' X='83' Y='60' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='41' X='100' Y='60' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='42' X='120' Y='60' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='43' X='140' Y='60' DYZT='宋体' DYZH='10' ZHXH='1'/>" + GetCZPrintFormat();
        }

        public override DataSet GetInvoiceContext(long fpkpID)
        {
            // The "1=0" filter returns no rows, so this fetches only the table's columns for
            // building new rows. A null result is passed to the caller as null.
            DataSet ds = FPManagement.QueryTable(tableCode, "1=0");
            if (ds == null)
            {
                return null;
            }

            DataRow newRow = ds.Tables[0].NewRow();
            FPManagement.SetTextBoxToDataRow(this.Controls, newRow, "txt0");
            // Each row gets its own ID from FPManagement, and FPKPID ties every row to the invoice
            // passed in.
            long newRowID = FPManagement.GetNewRowID(tableCode);
            newRow["ID"] = newRowID;
            newRow["FPKPID"] = fpkpID;
            ds.Tables[0].Rows.Add(newRow);
            if (txt1XM.Text != string.Empty)
            {
                newRow = ds.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, newRow, "txt1");
                newRowID = FPManagement.GetNewRowID(tableCode);
                newRow["ID"] = newRowID;
                newRow["FPKPID"] = fpkpID;
                ds.Tables[0].Rows.Add(newRow);
            }

            if (txt2XM.Text != string.Empty)
            {
                newRow = ds.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, newRow, "txt2");
                newRowID = FPManagement.GetNewRowID(tableCode);
                newRow["ID"] = newRowID;
                newRow["FPKPID"] = fpkpID;
                ds.Tables[0].Rows.Add(newRow);
            }

            if (txt3XM.Text != string.Empty)
            {
                newRow = ds.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, newRow, "txt3");
                newRowID = FPManagement.GetNewRowID(tableCode);
                newRow["ID"] = newRowID;
                newRow["FPKPID"] = fpkpID;
                ds.Tables[0].Rows.Add(newRow);
            }
            return ds;
        }

        public override string GetTableCode()
        {
            return tableCode;
        }

        public override void ShowFPDetail(long fpkpID)
        {
            // Rows are mapped to lines in the order the query returns them: the first row to
            // "txt0", the second to "txt1", and so on. Rows past the fourth are ignored.
            DataSet ds = FPManagement.QueryTable(tableCode, "FPKPID=" + fpkpID);
            if (ds == null)
            {
                return;
            }
            // With no rows nothing is written. Lines that have no matching row keep whatever the
            // controls already show; they are not cleared.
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
                if (ds.Tables[0].Rows.Count > 3)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[3], "txt3");
                }
            }
        }

        private void textEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Picks the line by the sender's Name. When an amount editor raises the event, no
            // branch matches, and only the total below is recomputed. Example: area 12.5 × price
            // 3.20 = 40.000, shown as "40.00".
            if (((DevExpress.XtraEditors.TextEdit) sender).Name == "txt0SL" || ((DevExpress.XtraEditors.TextEdit) sender).Name == "txt0DJ")
            {
                try
                {
                    // A failed conversion (e.g. an empty area or price) clears the amount rather
                    // than keeping its previous text.
                    decimal m=Convert.ToDecimal(txt0SL.Text)*Convert.ToDecimal(txt0DJ.Text);
                    txt0JE.Text = m.ToString("F2");
                }
                catch
                { txt0JE.Text = string.Empty; }
            }
            else if (((DevExpress.XtraEditors.TextEdit) sender).Name == "txt1SL" || ((DevExpress.XtraEditors.TextEdit) sender).Name == "txt1DJ")
            {
                try
                {
                    decimal m = Convert.ToDecimal(txt1SL.Text) * Convert.ToDecimal(txt1DJ.Text);
                    txt1JE.Text = m.ToString("F2");
                }
                catch
                { txt1JE.Text = string.Empty; }
            }
            else if (((DevExpress.XtraEditors.TextEdit) sender).Name == "txt2SL" || ((DevExpress.XtraEditors.TextEdit) sender).Name == "txt2DJ")
            {
                try
                {
                    decimal m = Convert.ToDecimal(txt2SL.Text) * Convert.ToDecimal(txt2DJ.Text);
                    txt2JE.Text = m.ToString("F2");
                }
                catch
                { txt2JE.Text = string.Empty; }
            }
            else if (((DevExpress.XtraEditors.TextEdit) sender).Name == "txt3SL" || ((DevExpress.XtraEditors.TextEdit) sender).Name == "txt3DJ")
            {
                try
                {
                    decimal m = Convert.ToDecimal(txt3SL.Text) * Convert.ToDecimal(txt3DJ.Text);
                    txt3JE.Text = m.ToString("F2");
                }
                catch
                { txt3JE.Text = string.Empty; }
            }

            try
            {
                decimal total= Convert.ToDecimal(txt0JE.Text);
                if(txt1JE.Text!=string.Empty)
                {
                    total += Convert.ToDecimal(txt1JE.Text);
                }
                if (txt2JE.Text != string.Empty)
                {
                    total += Convert.ToDecimal(txt2JE.Text);
                }
                if (txt3JE.Text != string.Empty)
                {
                    total += Convert.ToDecimal(txt3JE.Text);
                }

                txtFPJE.Text = total.ToString("F2");
                // Reading back the "F2" text means DecimalToUpper gets the total rounded to two
                // decimals, the same value shown in figures.
                decimal dee = Convert.ToDecimal(txtFPJE.Text);
                txtUPFPJE.Text = DecimalToUpper.ToUpper(dee);
            }
            catch { }
        }


    }
}
