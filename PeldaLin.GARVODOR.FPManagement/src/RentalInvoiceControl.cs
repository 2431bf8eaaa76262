/*
 * Collects a rental invoice of up to four lines, each with item, rate, term, period and amount,
 * plus location and payment method, and turns them into print XML and rows of one table. The line
 * fields are named by a prefix txt0 to txt3, and that prefix is what the FPManagement helpers
 * receive when a line is saved or shown, so the naming must stay intact. Every amount edit
 * recomputes the numeric total in txtFPJE and its uppercase text in txtUPFPJE. GetPrintData and
 * GetPrintFormat go together: each item number XMXH in one must have a matching position entry in
 * the other.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// 租赁业发票的用户界面
    /// </summary>
    public partial class RentalInvoiceControl : UcBase
    {
        /// <summary>
        /// 发票归集表的名字，用于保存发票的合计内容
        /// </summary>
        private string tableCode = "GARVODOR_FP_ZLY_CONTEXT";

        /// <summary>
        /// 发票界面的构造函数
        /// </summary>
        public RentalInvoiceControl()
        {
            // Builds the controls and attaches TextEdit_EditValueChanged to the four amount
            // fields, so it must run before any other member reads a field.
            InitializeComponent();
        }

        /// <summary>
        /// 冲账操作之前的操作
        /// </summary>
        public override void BeforeOnChongzhang()
        {
            // The base step runs before the amounts are negated.
            base.BeforeOnChongzhang();

            //在冲账发票中，所有数字都变为负数
            if (txt0JE.Text != string.Empty) txt0JE.Text = "-" + txt0JE.Text;
            // Blank lines are skipped so they stay blank instead of becoming a lone "-"; a filled
            // amount such as "120.00" becomes "-120.00", and the total is then worked out from the
            // new texts.
            if (txt1JE.Text != string.Empty) txt1JE.Text = "-" + txt1JE.Text;
            if (txt2JE.Text != string.Empty) txt2JE.Text = "-" + txt2JE.Text;
            if (txt3JE.Text != string.Empty) txt3JE.Text = "-" + txt3JE.Text;
        }

        /// <summary>
        /// 冲账发票时，打印出来的“冲账原因”
        /// </summary>
        /// <returns>冲账原因的打印XML</returns>
        public string GetCZPrintData()
        {
            // Item 120 is positioned by the matching entry in GetCZPrintFormat; CZYY is placed
            // between the tags as it stands.
            return "<DYNRXM XMXH='120' ZHXH='1'>" + this.CZYY + "</DYNRXM>";
        }

        /// <summary>
        /// Gives the position of the reversal reason, item 120, at X 62 and Y 71, the same row as
        /// the payment method line.
        /// </summary>
        public string GetCZPrintFormat()
        {
            return "<DYGSXM XMXH='120' X='62' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/>";
        }

        #region UcBase代码
        /// <summary>
        /// 检查数据有效性,检查每项的合法性以及IC卡合法性
        /// </summary>
        /// <returns>返回检查有效为True,无效为False</returns>
        public override bool CheckData()
        {
            if (InvoiceCheck.TextIsEmpty(txt0XM)
                || InvoiceCheck.TextIsEmpty(txt0ZJBJ)
                || InvoiceCheck.TextIsEmpty(txt0CZQX)
                || InvoiceCheck.TextIsEmpty(txt0ZJSSSJ)
                || InvoiceCheck.TextIsEmpty(txt0JE))
            {
                // The first failing line ends the check, so later lines are not examined.
                MessageBox.Show("该项不能为空！");
                return false;
            }
            // Each of the following blocks re-tests the name field inside; that test fails for a
            // line with an amount but no name.
            if (txt1XM.Text != string.Empty || txt1JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(txt1XM)
                    || InvoiceCheck.TextIsEmpty(txt1ZJBJ)
                    || InvoiceCheck.TextIsEmpty(txt1CZQX)
                    || InvoiceCheck.TextIsEmpty(txt1ZJSSSJ)
                    || InvoiceCheck.TextIsEmpty(txt1JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            if (txt2XM.Text != string.Empty || txt2JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(txt2XM)
                    || InvoiceCheck.TextIsEmpty(txt2ZJBJ)
                    || InvoiceCheck.TextIsEmpty(txt2CZQX)
                    || InvoiceCheck.TextIsEmpty(txt2ZJSSSJ)
                    || InvoiceCheck.TextIsEmpty(txt2JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            if (txt3XM.Text != string.Empty || txt3JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(txt3XM)
                    || InvoiceCheck.TextIsEmpty(txt3ZJBJ)
                    || InvoiceCheck.TextIsEmpty(txt3CZQX)
                    || InvoiceCheck.TextIsEmpty(txt3ZJSSSJ)
                    || InvoiceCheck.TextIsEmpty(txt3JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 获得打印时填发票的内容XML
        /// </summary>
        /// <returns>打印的XML</returns>
        public override string GetPrintData()
        {
            string strPrintData = "<DYNRXM XMXH='13' ZHXH='1'>" + this.txtCZDD.Text
                + "</DYNRXM><DYNRXM XMXH='14' ZHXH='1'>" + this.txt0XM.Text
                + "</DYNRXM><DYNRXM XMXH='15' ZHXH='1'>" + this.txt0ZJBJ.Text
                + "</DYNRXM><DYNRXM XMXH='16' ZHXH='1'>" + this.txt0CZQX.Text
                + "</DYNRXM><DYNRXM XMXH='17' ZHXH='1'>" + this.txt0ZJSSSJ.Text
                + "</DYNRXM><DYNRXM XMXH='18' ZHXH='1'>" + this.txt0JE.Text
                + "</DYNRXM><DYNRXM XMXH='19' ZHXH='1'>" + this.txt1XM.Text
                + "</DYNRXM><DYNRXM XMXH='20' ZHXH='1'>" + this.txt1ZJBJ.Text
                + "</DYNRXM><DYNRXM XMXH='21' ZHXH='1'>" + this.txt1CZQX.Text
                + "</DYNRXM><DYNRXM XMXH='22' ZHXH='1'>" + this.txt1ZJSSSJ.Text
                + "</DYNRXM><DYNRXM XMXH='23' ZHXH='1'>" + this.txt1JE.Text
                + "</DYNRXM><DYNRXM XMXH='24' ZHXH='1'>" + this.txt2XM.Text
                + "</DYNRXM><DYNRXM XMXH='25' ZHXH='1'>" + this.txt2ZJBJ.Text
                + "</DYNRXM><DYNRXM XMXH='26' ZHXH='1'>" + this.txt2CZQX.Text
                + "</DYNRXM><DYNRXM XMXH='27' ZHXH='1'>" + this.txt2ZJSSSJ.Text
                + "</DYNRXM><DYNRXM XMXH='28' ZHXH='1'>" + this.txt2JE.Text
                + "</DYNRXM><DYNRXM XMXH='29' ZHXH='1'>" + this.txt3XM.Text
                + "</DYNRXM><DYNRXM XMXH='30' ZHXH='1'>" + this.txt3ZJBJ.Text
                + "</DYNRXM><DYNRXM XMXH='31' ZHXH='1'>" + this.txt3CZQX.Text
                + "</DYNRXM><DYNRXM XMXH='32' ZHXH='1'>" + this.txt3ZJSSSJ.Text
                + "</DYNRXM><DYNRXM XMXH='33' ZHXH='1'>" + this.txt3JE.Text
                + "</DYNRXM><DYNRXM XMXH='34' ZHXH='1'>" + this.txtJKFS.Text
                + "</DYNRXM><DYNRXM XMXH='35' ZHXH='1'>" + this.txtUPFPJE.Text
                + "</DYNRXM><DYNRXM XMXH='36' ZHXH='1'>" + this.txtFPJE.Text
                + "</DYNRXM><DYNRXM XMXH='37' ZHXH='1'>出租地点：</DYNRXM>"
                + "<DYNRXM XMXH='38' ZHXH='1'>出租项目</DYNRXM>"
                + "<DYNRXM XMXH='39' ZHXH='1'>租金标准</DYNRXM>"
                + "<DYNRXM XMXH='40' ZHXH='1'>出租期限</DYNRXM>"
                + "<DYNRXM XMXH='41' ZHXH='1'>租金所属时间</DYNRXM>"
                + "<DYNRXM XMXH='42' ZHXH='1'>金额</DYNRXM>"
                + "<DYNRXM XMXH='43' ZHXH='1'>缴款方式：</DYNRXM>"
                + "<DYNRXM XMXH='44' ZHXH='1'>金额(大写)：</DYNRXM>"
                + "<DYNRXM XMXH='45' ZHXH='1'>金额(小写)：</DYNRXM>"
            ;
            // The reversal reason item is appended on every call, whether or not this invoice is a
            // reversal.
            string strCZData=this.GetCZPrintData();//增加冲账原因信息
            return strPrintData+strCZData;
        }

        /// <summary>
        /// 获取打印格式XML
        /// </summary>
        /// <returns>打印格式的XML</returns>
        public override string GetPrintFormat()
        {
            // The line rows sit 5 apart on Y 51, 56, 61 and 66, in columns X 30, 65, 85, 115 and
            // 155; the captions are on Y 46 and the location on Y 40, and the term and period
            // columns use size 9 instead of 10.
            return "<DYGSXM XMXH='13' X='50' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='14' X='30' Y='51' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='15' X='65' Y='51' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='16' X='85' Y='51' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='17' X='115' Y='51' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='18' X='155' Y='51' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='19' X='30' Y='56' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='20' X='65' Y='56' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='21' X='85' Y='56' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='22' X='115' Y='56' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='23' X='155' Y='56' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='24' X='30' Y='61' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='25' X='65' Y='61' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='26' X='85' Y='61' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='27' X='115' Y='61' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='28' X='155' Y='61' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='29' X='30' Y='66' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='30' X='65' Y='66' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='31' X='85' Y='66' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='32' X='115' Y='66' DYZT='宋体' DYZH='9' ZHXH='1'/>"
                + "<DYGSXM XMXH='33' X='155' Y='66' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='34' X='50' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='35' X='55' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='36' X='141' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>"

                + "<DYGSXM XMXH='37' X='30' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='38' X='30' Y='46' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='39' X='65' Y='46' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='40' X='85' Y='46' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='41' X='115' Y='46' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='42' X='155' Y='46' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='43' X='30' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='44' X='30' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='45' X='116' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>"

                + GetCZPrintFormat();//增加冲账格式信息
        }

        ///<summary>
        /// 根据fpkpID取得相应的发票内容
        /// </summary>
        /// <param name="fpkpID">发票ID</param>
        /// <returns>取得的DataSet</returns>
        public override DataSet GetInvoiceContext(long fpkpID)
        {
            //获得空结果集
            DataSet dstInvoice = FPManagement.QueryTable(tableCode, "1=0");
            // The condition "1=0" matches nothing, so a successful query yields the table's
            // columns with no rows; null is passed on to the caller.
            if (dstInvoice == null) return null;

            //增加一条
            DataRow drow = dstInvoice.Tables[0].NewRow();
            FPManagement.SetTextBoxToDataRow(this.Controls, drow, "txt0");
            // Each saved row receives its own ID from GetNewRowID, and every row gets the same
            // FPKPID so ShowFPDetail can find them again.
            long newID = FPManagement.GetNewRowID(tableCode);
            drow["ID"] = newID;
            drow["FPKPID"] = fpkpID;
            dstInvoice.Tables[0].Rows.Add(drow);

            //如果有输入值
            if (txt1XM.Text != string.Empty)
            {
                drow = dstInvoice.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, drow, "txt1");
                drow["ID"] = FPManagement.GetNewRowID(tableCode);
                drow["FPKPID"] = fpkpID;
                dstInvoice.Tables[0].Rows.Add(drow);
            }
            newID = FPManagement.GetNewRowID(tableCode);
            if (txt2XM.Text != string.Empty)
            {
                drow = dstInvoice.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, drow, "txt2");
                drow["ID"] = newID;
                drow["FPKPID"] = fpkpID;
                dstInvoice.Tables[0].Rows.Add(drow);
            }
            if (txt3XM.Text != string.Empty)
            {
                drow = dstInvoice.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, drow, "txt3");
                drow["ID"] = FPManagement.GetNewRowID(tableCode);
                drow["FPKPID"] = fpkpID;
                dstInvoice.Tables[0].Rows.Add(drow);
            }
            // The result holds one to four new rows; nothing is written to the table here.
            return dstInvoice;
        }

        /// <summary>
        /// 获得UcBase类保存发票表的名字
        /// </summary>
        /// <returns></returns>
        public override string GetTableCode()
        {
            // The same table name is used by GetInvoiceContext when saving and by ShowFPDetail
            // when reading.
            return tableCode;
        }

        /// <summary>
        /// 根据发票ID显示指定发票的详细信息
        /// </summary>
        /// <param name="fpkpID">发票ID</param>
        public override void ShowFPDetail(long fpkpID)
        {
            // Because fpkpID is a long, the filter text holds only digits, for example
            // "FPKPID=42".
            DataSet dstInvoice = FPManagement.QueryTable(tableCode, "FPKPID=" + fpkpID.ToString());
            if (dstInvoice == null) return;
            // An empty result leaves every field as it was.
            if (dstInvoice.Tables[0].Rows.Count > 0)
            {
                FPManagement.SetDataRowToTextBox(this.Controls, dstInvoice.Tables[0].Rows[0], "txt0");
                if (dstInvoice.Tables[0].Rows.Count > 1)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, dstInvoice.Tables[0].Rows[1], "txt1");
                }
                if (dstInvoice.Tables[0].Rows.Count > 2)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, dstInvoice.Tables[0].Rows[2], "txt2");
                }
                if (dstInvoice.Tables[0].Rows.Count > 3)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, dstInvoice.Tables[0].Rows[3], "txt3");
                }

            }
        }
        #endregion

        /// <summary>
        /// 收费项目变化时的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                decimal db = Convert.ToDecimal(txt0JE.Text);
                if (txt1JE.Text != string.Empty)
                {
                    db += System.Convert.ToDecimal(txt1JE.Text);
                }

                if (txt2JE.Text != string.Empty)
                {
                    db += System.Convert.ToDecimal(txt2JE.Text);
                }

                if (txt3JE.Text != string.Empty)
                {
                    db += System.Convert.ToDecimal(txt3JE.Text);
                }

                // Formatting with F2 and parsing the text back means the uppercase text is built
                // from the same two-decimal value shown in txtFPJE; a sum of 125.5 is shown as
                // "125.50".
                this.txtFPJE.Text = db.ToString("F2");
                decimal dbToChange = Convert.ToDecimal(txtFPJE.Text);
                // DecimalToUpper.ToUpper supplies the text shown in the uppercase amount box.
                this.txtUPFPJE.Text = DecimalToUpper.ToUpper(dbToChange);

            }
            catch
            {
            }
        }
    }

}
