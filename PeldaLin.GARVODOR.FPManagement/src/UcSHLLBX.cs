/*
 * A fee-invoice user control built on UcBase. It holds class, major, school year and term, a
 * payment method, and two rows of five fee editors, each row with a read-only total. Every fee and
 * total editor shares one change handler, which keeps the row totals, the overall amount and its
 * uppercase form current. GetPrintData and GetPrintFormat emit matching numbered print items.
 * GetInvoiceContext turns the rows into records for tableCode, and ShowFPDetail loads them back
 * into the same editors.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PeldaLin.GARVODOR.FPManagement;

namespace PeldaLin.GARVODOR.FPManagement
{
    public partial class UcSHLLBX : UcBase
    {
        /// <summary>
        /// The designer code wires every fee editor, including both totals, to
        /// textEdit1_EditValueChanged.
        /// </summary>
        public UcSHLLBX()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the base step first, then puts a minus sign in front of each non-empty row total,
        /// so "120.00" becomes "-120.00" and the default "0.00" becomes "-0.00". If this raises
        /// EditValueChanged, the sender is a total, so only the handler's final block runs and
        /// re-adds the totals into txtFPJE.
        /// </summary>
        public override void BeforeOnChongzhang()
        {
            base.BeforeOnChongzhang();

            if (!string.IsNullOrEmpty(txt0HJ.Text))
            {
                txt0HJ.Text = "-" + txt0HJ.Text;
            }
            if (!string.IsNullOrEmpty(txt1HJ.Text))
            {
                txt1HJ.Text = "-" + txt1HJ.Text;
            }
        }

        /// <summary>
        /// Wraps the inherited CZYY text in print item 120, which GetPrintData appends last;
        /// GetCZPrintFormat gives the layout for the same item number.
        /// </summary>
        public string GetCZPrintData()
        {
            return "<DYNRXM XMXH='120' ZHXH='1'>" + this.CZYY + "</DYNRXM>";
        }

        /// <summary>
        /// Places item 120 at X 62, Y 70 in size 9, one size smaller than the items in
        /// GetPrintFormat.
        /// </summary>
        public string GetCZPrintFormat()
        {
            return "<DYGSXM XMXH='120' X='62' Y='70' DYZT='宋体' DYZH='9' ZHXH='1'/>";
        }

        /// <summary>
        /// Builds print items 13 to 45, each tied by its XMXH number to one entry in
        /// GetPrintFormat. Fixed captions are mixed with control texts: 16 to 18 hold the payment
        /// method and amounts, 21, 22, 26 and 27 hold class, major, year and term, 34 to 39 hold
        /// row 0 and 40 to 45 hold row 1. Adding or renumbering an item here needs the same change
        /// there.
        /// </summary>
        public override string GetPrintData()
        {
            return "<DYNRXM XMXH='13' ZHXH='1'>缴款方式</DYNRXM><DYNRXM XMXH='14' ZHXH='1'>金额 (大写)</DYNRXM><DYNRXM XMXH='15' ZHXH='1'>金额 (小写)</DYNRXM><DYNRXM XMXH='16' ZHXH='1'>"
                + txtJKFS.Text + "</DYNRXM><DYNRXM XMXH='17' ZHXH='1'>"
                + this.txtUPFPJE.Text + "</DYNRXM><DYNRXM XMXH='18' ZHXH='1'>"
                + this.txtFPJE.Text + "</DYNRXM><DYNRXM XMXH='19' ZHXH='1'>班级</DYNRXM><DYNRXM XMXH='20' ZHXH='1'>专业</DYNRXM><DYNRXM XMXH='21' ZHXH='1'>"
                + this.txtBJ.Text + "</DYNRXM><DYNRXM XMXH='22' ZHXH='1'>"
                + this.txtZY.Text + "</DYNRXM><DYNRXM XMXH='23' ZHXH='1'>学年</DYNRXM><DYNRXM XMXH='24' ZHXH='1'>第</DYNRXM><DYNRXM XMXH='25' ZHXH='1'>学期</DYNRXM><DYNRXM XMXH='26' ZHXH='1'>"
                + this.txtXN.Text + "</DYNRXM><DYNRXM XMXH='27' ZHXH='1'>"
                + this.txtXQ.Text + "</DYNRXM><DYNRXM XMXH='28' ZHXH='1'>学费</DYNRXM><DYNRXM XMXH='29' ZHXH='1'>实习费</DYNRXM><DYNRXM XMXH='30' ZHXH='1'>资料费</DYNRXM><DYNRXM XMXH='31' ZHXH='1'>杂费</DYNRXM><DYNRXM XMXH='32' ZHXH='1'>住宿费</DYNRXM><DYNRXM XMXH='33' ZHXH='1'>合计</DYNRXM><DYNRXM XMXH='34' ZHXH='1'>"
                + this.txt0XF.Text + "</DYNRXM><DYNRXM XMXH='35' ZHXH='1'>"
                + this.txt0SXF.Text + "</DYNRXM><DYNRXM XMXH='36' ZHXH='1'>"
                + this.txt0ZLF.Text + "</DYNRXM><DYNRXM XMXH='37' ZHXH='1'>"
                + this.txt0ZF.Text + "</DYNRXM><DYNRXM XMXH='38' ZHXH='1'>"
                + this.txt0ZSF.Text + "</DYNRXM><DYNRXM XMXH='39' ZHXH='1'>"
                + this.txt0HJ.Text + "</DYNRXM><DYNRXM XMXH='40' ZHXH='1'>"
                + this.txt1XF.Text + "</DYNRXM><DYNRXM XMXH='41' ZHXH='1'>"
                + this.txt1SXF.Text + "</DYNRXM><DYNRXM XMXH='42' ZHXH='1'>"
                + this.txt1ZLF.Text + "</DYNRXM><DYNRXM XMXH='43' ZHXH='1'>"
                + this.txt1ZF.Text + "</DYNRXM><DYNRXM XMXH='44' ZHXH='1'>"
                + this.txt1ZSF.Text + "</DYNRXM><DYNRXM XMXH='45' ZHXH='1'>"
                + this.txt1HJ.Text + "</DYNRXM>" 
                + this.GetCZPrintData(); 
        }

        /// <summary>
        /// Gives the position and font for each item number. The fee captions sit at Y 52, and the
        /// two value rows sit at Y 57 and Y 62 in the same X columns (30, 50, 70, 90, 110, 140), so
        /// the values line up under their captions.
        /// </summary>
        public override string GetPrintFormat()
        {
            return "<DYGSXM XMXH='13' X='30' Y='70' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='14' X='30' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='15' X='116' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='16' X='52' Y='70' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='17' X='53' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='18' X='141' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='19' X='30' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='20' X='90' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='21' X='45' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='22' X='105' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='23' X='75' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='24' X='90' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='25' X='135' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='26' X='40' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='27' X='105' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='28' X='30' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='29' X='50' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='30' X='70' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='31' X='90' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='32' X='110' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='33' X='140' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='34' X='30' Y='57' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='35' X='50' Y='57' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='36' X='70' Y='57' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='37' X='90' Y='57' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='38' X='110' Y='57' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='39' X='140' Y='57' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='40' X='30' Y='62' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='41' X='50' Y='62' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='42' X='70' Y='62' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='43' X='90' Y='62' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='44' X='110' Y='62' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                +"<DYGSXM XMXH='45' X='140' Y='62' DYZT='宋体' DYZH='10' ZHXH='1'/>" 
                + this.GetCZPrintFormat(); 
        }

        /// <summary>
        /// The "1=0" filter returns no rows, so the query only supplies the table's columns. It
        /// returns null when QueryTable does.
        /// </summary>
        public override DataSet GetInvoiceContext(long fpkpID)
        {
            DataSet ds = FPManagement.QueryTable(tableCode, "1=0");

            if (ds == null)
            {
                return null;
            }

            DataRow dr = ds.Tables[0].NewRow();

            // Copies the values of the controls whose names start with "txt0" into the new row.
            // Each stored row gets a fresh ID from GetNewRowID and is linked to the invoice
            // through fpkpID.
            FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt0");

            long newID = FPManagement.GetNewRowID(tableCode);
            dr["ID"] = newID;
            dr["FPKPID"] = fpkpID;

            ds.Tables[0].Rows.Add(dr);

            // The second row is stored when any of its fee fields is filled in.
            if (txt1XF.Text != string.Empty || txt1SXF.Text != string.Empty || txt1ZLF.Text != string.Empty
                || txt1ZF.Text != string.Empty || txt1ZSF.Text != string.Empty)
            {
                dr = ds.Tables[0].NewRow();

                FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt1");

                newID = FPManagement.GetNewRowID(tableCode);
                dr["ID"] = newID;
                dr["FPKPID"] = fpkpID;

                ds.Tables[0].Rows.Add(dr);
            }

            return ds;
        }

        /// <summary>
        /// The table name used to query, create IDs and report through GetTableCode.
        /// </summary>
        string tableCode = "GARVODOR_FP_SHLLBX_CONTEXT";
        public override string GetTableCode()
        {
            return tableCode;
        }

        /// <summary>
        /// Loads the records stored for the invoice. The first row fills the "txt0" editors and the
        /// second, if present, fills the "txt1" editors; any further rows are ignored. Which row
        /// counts as first depends on the order QueryTable returns.
        /// </summary>
        public override void ShowFPDetail(long fpkpID)
        {
            DataSet ds = FPManagement.QueryTable(tableCode, "FPKPID=" + fpkpID.ToString());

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
            }
        }

        /// <summary>
        /// Uses the sender's name to decide which row to re-add. A change to a total, or to any
        /// other sender, skips both branches and reaches only the final block.
        /// </summary>
        private void textEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if (((DevExpress.XtraEditors.TextEdit)sender).Name=="txt0XF" || ((DevExpress.XtraEditors.TextEdit)sender).Name=="txt0SXF" || ((DevExpress.XtraEditors.TextEdit)sender).Name=="txt0ZLF" || 
                ((DevExpress.XtraEditors.TextEdit)sender).Name=="txt0ZF" || ((DevExpress.XtraEditors.TextEdit)sender).Name=="txt0ZSF")
            {
                try
                {
                    // Each field is converted in its own try, so a field that will not convert
                    // adds nothing instead of stopping the sum. For example, 1200.00, 300.00, an
                    // empty field, 50.00 and 0.00 give "1550.00".
                    decimal num = new decimal(0);

                    try { num += Convert.ToDecimal(this.txt0XF.Text); }catch { }
                    try { num += Convert.ToDecimal(this.txt0SXF.Text); }catch { }
                    try { num += Convert.ToDecimal(this.txt0ZLF.Text); }catch { }
                    try { num += Convert.ToDecimal(this.txt0ZF.Text); }catch { }
                    try { num += Convert.ToDecimal(this.txt0ZSF.Text); }catch { }

                    this.txt0HJ.Text = num.ToString("F2");
                }
                catch
                {}
            }
            else if (((DevExpress.XtraEditors.TextEdit)sender).Name=="txt1XF" || ((DevExpress.XtraEditors.TextEdit)sender).Name=="txt1SXF" || ((DevExpress.XtraEditors.TextEdit)sender).Name=="txt1ZLF" || 
                ((DevExpress.XtraEditors.TextEdit)sender).Name=="txt1ZF" || ((DevExpress.XtraEditors.TextEdit)sender).Name=="txt1ZSF")
            {
                try
                {
                    decimal num = new decimal(0);

                    try { num += Convert.ToDecimal(this.txt1XF.Text); }catch { }
                    try { num += Convert.ToDecimal(this.txt1SXF.Text); }catch { }
                    try { num += Convert.ToDecimal(this.txt1ZLF.Text); }catch { }
                    try { num += Convert.ToDecimal(this.txt1ZF.Text); }catch { }
                    try { num += Convert.ToDecimal(this.txt1ZSF.Text); }catch { }

                    this.txt1HJ.Text = num.ToString("F2");
                }
                catch
                {}
            }

            // The overall amount is the row 0 total plus the row 1 total when that text is
            // non-empty. For example, 1550.00 plus 200.00 writes "1750.00". If the row 0 total
            // will not convert, the whole block is skipped and both amount boxes keep their
            // previous text.
            try
            {
                decimal zhje = Convert.ToDecimal(this.txt0HJ.Text);
                if (this.txt1HJ.Text != string.Empty)
                {
                    zhje += Convert.ToDecimal(this.txt1HJ.Text);
                }

                this.txtFPJE.Text = zhje.ToString("F2");

                // Reads back the two-decimal text just written, so the uppercase amount is built
                // from the same value that is shown in txtFPJE.
                decimal price = Convert.ToDecimal(this.txtFPJE.Text);
				this.txtUPFPJE.Text = DecimalToUpper.ToUpper(price);
            }
            catch{}
        } 
    }
}
