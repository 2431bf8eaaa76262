/*
 * Serves as the entry panel for a house-rental invoice. It collects the address, contract period,
 * rental nature, date range, yearly and monthly rent, payment method and amount, and checks a few
 * of them before issuing. It builds the print content and the print layout as two XML strings
 * whose entries pair up by XMXH number. Two change handlers and the isSyncingRent flag keep yearly
 * and monthly rent in step and refresh the amount in words. For a reversal, BeforeOnChongzhang
 * negates the amount, and the reversal reason (CZYY) is appended to the print output as item 120.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// 房屋出租
    /// </summary>
    public partial class UcFWCZ : UcBase
    {
        /// <summary>
        /// True only while txt_EditValueChanged writes the monthly box, so
        /// txtYZJBZ_EditValueChanged ignores that echo instead of multiplying it back into the
        /// yearly box; the finally block clears it even when the conversion throws.
        /// </summary>
        private bool isSyncingRent;

        public UcFWCZ()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 冲账前处理
        /// </summary>
        public override void BeforeOnChongzhang()
        {
            // The base step runs first, then the amount text gets a leading minus, e.g. "150.00"
            // becomes "-150.00"; an empty amount is left untouched.
            base.BeforeOnChongzhang();

            if (!string.IsNullOrEmpty(txtFPJE.Text))
            {
                txtFPJE.Text = "-" + txtFPJE.Text;
            }
        }
        /// <summary>
        ///获得冲账发票信息
        /// </summary>
        /// <returns>发票信息对象</returns>
        public string GetCZPrintData()
        {
            // The reversal reason goes out as item 120, which GetCZPrintFormat places at X=64,
            // Y=70; the shared XMXH value is what ties the two together.
            return "<DYNRXM XMXH='120' ZHXH='1'>" + CZYY + "</DYNRXM>";
        }

        /// <summary>
        /// 获得冲账打印格式
        /// </summary>
        /// <returns>打印格式</returns>
        public string GetCZPrintFormat()
        {
            return "<DYGSXM XMXH='120' X='64' Y='70' DYZT='宋体' DYZH='9' ZHXH='1'/>";
        }

        /// <summary>
        /// 校验数据是否合法
        /// </summary>
        /// <returns>true-成功，false-不成功</returns>
        public override bool CheckData()
        {
            // Checks run in this order and the first failure shows its message, focuses that field
            // and returns, so the user sees only one problem per call.
            if (InvoiceCheck.IsStartTimeBigger(txtQSQX.Text, txtJZQX.Text))
            {
                MessageBox.Show("起始时间不能大于截至时间！");
                txtQSQX.Focus();
                return false;
            }

            if (InvoiceCheck.TextIsEmpty(this.txtFWDZ))
            {
                MessageBox.Show("房屋地址不能为空！");
                this.txtFWDZ.Focus();
                return false;
            }
            if (InvoiceCheck.TextIsEmpty(this.txtZYXZ))
            {
                MessageBox.Show("租用性质不能为空！");
                this.txtZYXZ.Focus();
                return false;
            }
            // The contract period, payment method and amounts are not checked here.
            return true;
        }

        /// <summary>
        /// 获取规范打印数据格式
        /// </summary>
        /// <returns>打印数据对象</returns>
        public override string GetPrintData()
        {
            // Every XMXH here needs a matching DYGSXM in GetPrintFormat. Items 13–15, 19, 21, 23,
            // 25, 26, 29 and 30 are fixed captions; 16–18, 20, 22, 24, 27, 28, 31 and 32 carry
            // field text inserted as typed.
            return @"<DYNRXM XMXH='13' ZHXH='1'>缴款方式</DYNRXM><DYNRXM XMXH='14' ZHXH='1'>金额 (大写)</DYNRXM><DYNRXM XMXH='15' ZHXH='1'>金额 (小写)</DYNRXM><DYNRXM XMXH='16' ZHXH='1'>"
                + this.txtJKFS.Text + @"</DYNRXM><DYNRXM XMXH='17' ZHXH='1'>"
                + this.txtUPFPJE.Text + @"</DYNRXM><DYNRXM XMXH='18' ZHXH='1'>"
                + this.txtFPJE.Text + @"</DYNRXM><DYNRXM XMXH='19' ZHXH='1'>房屋地址</DYNRXM><DYNRXM XMXH='20' ZHXH='1'>"
                + this.txtFWDZ.Text + @"</DYNRXM><DYNRXM XMXH='21' ZHXH='1'>承租合同期限</DYNRXM><DYNRXM XMXH='22' ZHXH='1'>"
                + this.txtCZHTQX.Text + @"</DYNRXM><DYNRXM XMXH='23' ZHXH='1'>租用性质</DYNRXM><DYNRXM XMXH='24' ZHXH='1'>" 
                + this.txtZYXZ.Text + @"</DYNRXM><DYNRXM XMXH='25' ZHXH='1'>起始期限</DYNRXM><DYNRXM XMXH='26' ZHXH='1'>截止期限</DYNRXM><DYNRXM XMXH='27' ZHXH='1'>"
                + this.txtQSQX.Text + @"</DYNRXM><DYNRXM XMXH='28' ZHXH='1'>"
                + this.txtJZQX.Text + @"</DYNRXM><DYNRXM XMXH='29' ZHXH='1'>年租金标准</DYNRXM><DYNRXM XMXH='30' ZHXH='1'>月租金标准</DYNRXM><DYNRXM XMXH='31' ZHXH='1'>"
                + this.txtNZJBZ.Text + @"</DYNRXM><DYNRXM XMXH='32' ZHXH='1'>"
                + this.txtYZJBZ.Text + @"</DYNRXM>" + this.GetCZPrintData();

        }

        /// <summary>
        /// 获取规范打印格式
        /// </summary>
        /// <returns>打印格式</returns>
        public override string GetPrintFormat()
        {
            // Captions and values share a row by Y, e.g. caption 13 at X=30, Y=70 with payment
            // method 16 at X=52, Y=70, and amount in words 17 at X=53, Y=75 with figures 18 at
            // X=141, Y=75.
            return @"<DYGSXM XMXH='13' X='30' Y='70' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='14' X='30' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='15' X='116' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='16' X='52' Y='70' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='17' X='53' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='18' X='141' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='19' X='30' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='20' X='55' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='21' X='30' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='22' X='55' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='23' X='30' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='24' X='55' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='25' X='30' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='26' X='100' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='27' X='55' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='28' X='125' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='29' X='30' Y='60' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='30' X='100' Y='60' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='31' X='55' Y='60' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='32' X='125' Y='60' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + GetCZPrintFormat();
        }

        /// <summary>
        /// 获取缀细信息
        /// </summary>
        /// <param name="fpkpID">发票开票ID</param>
        /// <returns>打印数据对象</returns>
        public override DataSet GetInvoiceContext(long fpkpID)
        {
            return null;
        }

        /// <summary>
        /// 获取发票打印表
        /// </summary>
        /// <returns>发票表</returns>
        public override string GetTableCode()
        {
            return "";
        }

        /// <summary>
        /// 查看发票详细信息
        /// </summary>
        /// <param name="fpkpID">发票开票ID</param>
        public override void ShowFPDetail(long fpkpID)
        {
        }

        /// <summary>
        /// Shared by the amount box and the yearly-rent box: any edit to either rewrites the
        /// monthly rent as yearly / 12 at two decimals (e.g. 1000.00 gives 83.33) and refreshes the
        /// amount in words. Setting the monthly text here does not write the yearly figure back,
        /// so the yearly figure stays as typed.
        /// </summary>
        private void txt_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                //月租金标准
                isSyncingRent = true;
                // Worked example: 1000 / 12 = 83.333… gives "83.33". Empty or non-numeric yearly
                // text throws, and the monthly box keeps its old value.
                txtYZJBZ.Text = (Convert.ToDecimal(txtNZJBZ.Text) / 12).ToString("F2");
            }
            catch
            {
            }
            finally
            {
                isSyncingRent = false;
            }
            // A separate try block, so a bad rent figure cannot stop the amount in words from
            // refreshing.
            try
            {
                //发票金额大写
                decimal decSumMoney = Convert.ToDecimal(txtFPJE.Text);
                txtUPFPJE.Text = DecimalToUpper.ToUpper(decSumMoney);
            }
            catch
            {
            }
        }

        private void UcFWCZ_Load(object sender, EventArgs e)
        {
            // Both date boxes start at today, so a fresh form has a same-day range that passes the
            // start-before-end check.
            FPManagement.SetDateBox(this.txtQSQX, DateTime.Today);
            FPManagement.SetDateBox(this.txtJZQX, DateTime.Today);
        }

        private void txtQSQX_KeyPress(object sender, KeyPressEventArgs e)
        {
            //过滤全角数字
            if (e.KeyChar >= Convert.ToChar(65296) && e.KeyChar <= Convert.ToChar(65305))
            {
                // 65296–65305 are the full-width digits U+FF10–U+FF19; marking the key handled
                // drops it before the date mask sees it. Both date boxes share this handler.
                e.Handled = true;
            }
        }

        private void txtYZJBZ_EditValueChanged(object sender, EventArgs e)
        {
            // Skips the write-back when the monthly change came from txt_EditValueChanged.
            if (isSyncingRent)
            {
                return;
            }
            // Monthly × 12 goes to the yearly box, e.g. 83.33 gives 999.96. That write fires
            // txt_EditValueChanged, which recomputes monthly as 999.96 / 12 = 83.33 under the
            // flag, so the typed monthly value survives.
            try
            { 
                //年租金标准
                txtNZJBZ.Text = (Convert.ToDecimal(txtYZJBZ.Text) * 12).ToString("F2");
                //发票金额大写
                decimal decSumMoney = Convert.ToDecimal(txtFPJE.Text);
                txtUPFPJE.Text = DecimalToUpper.ToUpper(decSumMoney);
            }
            catch
            {
            }
        }
	}
}
