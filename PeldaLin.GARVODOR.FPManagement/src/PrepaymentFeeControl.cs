/*
 * Shows three numeric editors and a payment-method combo, and turns them into a pair of print
 * strings: GetPrintData gives the values and captions per item number, and GetPrintFormat gives
 * where and how each item prints. Editing the current-period amount editor (txtBQLJJE) refreshes
 * the two read-only amount boxes. Those boxes are printed as items 17 and 18.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace PeldaLin.GARVODOR.FPManagement
{
    public partial class PrepaymentFeeControl : UcBase
    {
        public PrepaymentFeeControl()
        {
            this.InitializeComponent();
        }
        //冲账需要打印
        public override void BeforeOnChongzhang()
        {
            base.BeforeOnChongzhang();
            // Only non-empty text gets the minus sign, so an empty editor stays empty. Changing
            // the text can re-run txt_EditValueChanged, which then shows the negated amount in
            // both amount boxes.
            if (!string.IsNullOrEmpty(txtBQLJJE.Text))
            {
                txtBQLJJE.Text="-" + txtBQLJJE.Text;
            }
        }
        //打印冲账理由
        public string GetCZPrintData()
        {
            // CZYY comes from the base class. Item 120 here pairs with the item 120 entry in
            // GetCZPrintFormat.
            return "<DYNRXM XMXH='120' ZHXH='1'>" + this.CZYY + "</DYNRXM>";
        }
        //打印冲账理由
        public string GetCZPrintFormat()
        {
            return "<DYGSXM XMXH='120' X='62' Y='68' DYZT='宋体' DYZH='10' ZHXH='1'/>";
        }
        public override bool CheckData()
        {
            return true;
        }
        public override string GetPrintData()
        {
            string printData;

            // Each DYNRXM item pairs with the DYGSXM entry of the same XMXH in GetPrintFormat.
            // Items 13 to 18 carry the editor values, and items 19 to 24 carry fixed captions.
            printData = "<DYNRXM XMXH='13' ZHXH='1'>" + txtSQLJCS.Text
                        + "</DYNRXM><DYNRXM XMXH='14' ZHXH='1'>" + txtSQLJJE.Text
                        + "</DYNRXM><DYNRXM XMXH='15' ZHXH='1'>" + txtBQLJJE.Text
                        + "</DYNRXM><DYNRXM XMXH='16' ZHXH='1'>" + txtJKFS.Text
                        + "</DYNRXM><DYNRXM XMXH='17' ZHXH='1'>" + InvoiceAmountUpperBox.Text
                        + "</DYNRXM><DYNRXM XMXH='18' ZHXH='1'>" + InvoiceAmountBox.Text
                    + "</DYNRXM><DYNRXM XMXH='19' ZHXH='1'>上期累计次数</DYNRXM><DYNRXM XMXH='20' ZHXH='1'>上期累计金额</DYNRXM><DYNRXM XMXH='21' ZHXH='1'>本期累计金额</DYNRXM><DYNRXM XMXH='22' ZHXH='1'>缴款方式</DYNRXM><DYNRXM XMXH='23' ZHXH='1'>金额(大写)</DYNRXM><DYNRXM XMXH='24' ZHXH='1'>金额(小写)</DYNRXM>";

            // The reversal-reason item is appended to every print, so item 120 is always present
            // in the output.
            return printData + this.GetCZPrintData();
        }
        public override string GetPrintFormat()
        {
            // Positions must stay in step with the item numbers used in GetPrintData, or values
            // print without a place on the page.
            return "<DYGSXM XMXH='13' X='65' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                    + "<DYGSXM XMXH='14' X='65' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                    + "<DYGSXM XMXH='15' X='65' Y='60' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                    + "<DYGSXM XMXH='16' X='50' Y='68' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                    + "<DYGSXM XMXH='17' X='50' Y='73' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                    + "<DYGSXM XMXH='18' X='140' Y='73' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                    + "<DYGSXM XMXH='19' X='40' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                    + "<DYGSXM XMXH='20' X='40' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                    + "<DYGSXM XMXH='21' X='40' Y='60' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                    + "<DYGSXM XMXH='22' X='30' Y='68' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                    + "<DYGSXM XMXH='23' X='30' Y='73' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                    + "<DYGSXM XMXH='24' X='116' Y='73' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + this.GetCZPrintFormat();
        }
        public override System.Data.DataSet GetInvoiceContext(long fpkpID)
        {
            return null;
        }
        public override string GetTableCode()
        {
            return String.Empty;
        }
        public override void ShowFPDetail(long fpkpID)
        {
        }


        private void txt_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // For example, "1234.5" becomes "1234.50" in the lower-case box. Empty or
                // non-numeric text throws, and the empty catch leaves both boxes unchanged.
                decimal zj =Convert.ToDecimal(txtBQLJJE.Text);
                InvoiceAmountBox.Text = zj.ToString("F2");
                decimal dt =Convert.ToDecimal( InvoiceAmountBox.Text);
                InvoiceAmountUpperBox.Text = DecimalToUpper.ToUpper(dt);
            }
            catch { }
        }
    }
}
