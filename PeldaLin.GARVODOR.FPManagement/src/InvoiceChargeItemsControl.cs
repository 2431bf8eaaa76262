/*
 * Provides an invoice panel with up to three charge lines, each holding an item name, unit,
 * quantity, unit price and amount, plus a remark, a payment method and the total in figures and in
 * words. Editing a quantity or price recomputes that line's amount and then the invoice total
 * through TextEdit_EditValueChanged. CheckData validates the lines. GetInvoiceContext turns them
 * into new rows of the table named by tableCode, keyed to an invoice ID, and ShowFPDetail fills
 * the controls back from those rows. GetPrintData and GetPrintFormat emit matching print items
 * whose XMXH numbers pair each value with a position.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// 医学检验类票据
    /// </summary>
    public partial class InvoiceChargeItemsControl : UcBase
    {
        #region 属性设置
        /// <summary>
        /// 数据表名
        /// </summary>
        private string tableCode = "GARVODOR_FP_YXDSSF_Context";
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public InvoiceChargeItemsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the base step first, then puts a minus sign before every non-empty amount, so 37.50
        /// becomes -37.50. Setting Text on these editors raises TextEdit_EditValueChanged, which
        /// sums the negated amounts into the totals.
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
        }

        /// <summary>
        /// 生成冲帐发票的缴费信息
        /// </summary>
        public string GetCZPrintData()
        {
            // Adds the text of CZYY as print item 120. GetPrintData appends it to every printout.
            return "<DYNRXM XMXH='120' ZHXH='1'>" + CZYY + "</DYNRXM>";
        }

        /// <summary>
        /// 生成冲帐发票的模板信息
        /// </summary>
        public string GetCZPrintFormat()
        {
            // Places item 120 at X=62, Y=70, the same row as item 29 at X=50.
            return "<DYGSXM XMXH='120' X='62' Y='70' DYZT='宋体' DYZH='10' ZHXH='1'/>";
        }

        #region 界面输入检查
        /// <summary>
        /// The first line is always required. The second and third lines are checked only once
        /// their item name or amount is non-empty, and then all five of their fields must be
        /// filled. The designer starts the first line's numeric fields at "0" and "0.00", but
        /// leaves the other lines empty.
        /// </summary>
        public override bool CheckData()
        {
            if (InvoiceCheck.TextIsEmpty(txt0SFXM) || InvoiceCheck.TextIsEmpty(txt0DW)
                || InvoiceCheck.TextIsEmpty(txt0SL) || InvoiceCheck.TextIsEmpty(txt0DJ) || InvoiceCheck.TextIsEmpty(txt0JE))
            {
                // Stops at the first incomplete line, so later lines are not checked.
                MessageBox.Show("该项不能为空！");
                return false;
            }
            if (txt1SFXM.Text != string.Empty || txt1JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(txt1SFXM) || InvoiceCheck.TextIsEmpty(txt1DW)
                    || InvoiceCheck.TextIsEmpty(txt1SL) || InvoiceCheck.TextIsEmpty(txt1DJ) || InvoiceCheck.TextIsEmpty(txt1JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            if (txt2SFXM.Text != string.Empty || txt2JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(txt2SFXM) || InvoiceCheck.TextIsEmpty(txt2DW)
                    || InvoiceCheck.TextIsEmpty(txt2SL) || InvoiceCheck.TextIsEmpty(txt2DJ) || InvoiceCheck.TextIsEmpty(txt2JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region 打印
        /// <summary>
        /// 打印信息
        /// </summary>
        public override string GetPrintData()
        {
            // Items 13–27 are the three lines, five fields each. Items 28–31 are the remark,
            // payment method and the two totals, 32–40 are fixed captions, and 120 comes last. In
            // GetPrintFormat the lines print at Y=45, 50 and 55 and the captions at Y=40, with
            // columns at X=35, 60, 85, 105 and 130. Every XMXH here needs a matching entry there.
            return  "<DYNRXM XMXH='13' ZHXH='1'>" + txt0SFXM.Text
                + "</DYNRXM><DYNRXM XMXH='14' ZHXH='1'>" + txt0DW.Text
                + "</DYNRXM><DYNRXM XMXH='15' ZHXH='1'>" + txt0SL.Text
                + "</DYNRXM><DYNRXM XMXH='16' ZHXH='1'>" + txt0DJ.Text
                + "</DYNRXM><DYNRXM XMXH='17' ZHXH='1'>" + txt0JE.Text

                + "</DYNRXM><DYNRXM XMXH='18' ZHXH='1'>" + txt1SFXM.Text
                + "</DYNRXM><DYNRXM XMXH='19' ZHXH='1'>" + txt1DW.Text
                + "</DYNRXM><DYNRXM XMXH='20' ZHXH='1'>" + txt1SL.Text
                + "</DYNRXM><DYNRXM XMXH='21' ZHXH='1'>" + txt1DJ.Text
                + "</DYNRXM><DYNRXM XMXH='22' ZHXH='1'>" + txt1JE.Text

                + "</DYNRXM><DYNRXM XMXH='23' ZHXH='1'>" + txt2SFXM.Text
                + "</DYNRXM><DYNRXM XMXH='24' ZHXH='1'>" + txt2DW.Text
                + "</DYNRXM><DYNRXM XMXH='25' ZHXH='1'>" + txt2SL.Text
                + "</DYNRXM><DYNRXM XMXH='26' ZHXH='1'>" + txt2DJ.Text
                + "</DYNRXM><DYNRXM XMXH='27' ZHXH='1'>" + txt2JE.Text

                + "</DYNRXM><DYNRXM XMXH='28' ZHXH='1'>" + txtBZ.Text
                + "</DYNRXM><DYNRXM XMXH='29' ZHXH='1'>" + txtJKFS.Text
                + "</DYNRXM><DYNRXM XMXH='30' ZHXH='1'>" + InvoiceTotalWordsTextBox.Text
                + "</DYNRXM><DYNRXM XMXH='31' ZHXH='1'>" + InvoiceTotalTextBox.Text

                + "</DYNRXM><DYNRXM XMXH='32' ZHXH='1'>收费项目</DYNRXM>"
                + "<DYNRXM XMXH='33' ZHXH='1'>单位</DYNRXM>"
                + "<DYNRXM XMXH='34' ZHXH='1'>数量</DYNRXM>"
                + "<DYNRXM XMXH='35' ZHXH='1'>单价</DYNRXM>"
                + "<DYNRXM XMXH='36' ZHXH='1'>金额</DYNRXM>"
                + "<DYNRXM XMXH='37' ZHXH='1'>备注：</DYNRXM>"
                + "<DYNRXM XMXH='38' ZHXH='1'>缴款方式：</DYNRXM>"
                + "<DYNRXM XMXH='39' ZHXH='1'>金额(大写)：</DYNRXM>"
                + "<DYNRXM XMXH='40' ZHXH='1'>金额(小写)：</DYNRXM>"

                + GetCZPrintData();
        }

        /// <summary>
        /// 打印模板
        /// </summary>
        public override string GetPrintFormat()
        {
            //xml节点属性：XMXH：项目序号，X：横坐标，Y：纵坐标，DYZT：打印字体，DYZH：打印字号，ZHXH：纸盒序号
            return  "<DYGSXM XMXH='13' X='35' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='14' X='60' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='15' X='85' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='16' X='105' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='17' X='130' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>"

                + "<DYGSXM XMXH='18' X='35' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='19' X='60' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='20' X='85' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='21' X='105' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='22' X='130' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/>"

                + "<DYGSXM XMXH='23' X='35' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='24' X='60' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='25' X='85' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='26' X='105' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='27' X='130' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/>"

                + "<DYGSXM XMXH='28' X='50' Y='63' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='29' X='50' Y='70' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='30' X='53' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='31' X='138' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/>"

                + "<DYGSXM XMXH='32' X='35' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='33' X='60' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='34' X='85' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='35' X='105' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='36' X='130' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>"

                + "<DYGSXM XMXH='37' X='30' Y='63' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='38' X='30' Y='70' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='39' X='30' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='40' X='116' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/>"

                + GetCZPrintFormat();
        }
        #endregion

        #region 票据保存、加载
        /// <summary>
        /// 票据缴费信息
        /// </summary>
        /// <param name="fpkpID"></param>
        /// <returns></returns>
        public override DataSet GetInvoiceContext(long fpkpID)
        {
            // The filter 1=0 matches no row, so the returned table serves only as an empty schema
            // for the new rows.
            DataSet ds = FPManagement.QueryTable(tableCode, "1=0");
            if (ds == null)
                return null;
            //第一行收费信息
            DataRow dr = ds.Tables[0].NewRow();
            // The prefix "txt0" matches the names of the first line's editors. This line is always
            // written, even when its fields are empty.
            FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt0");
            // Each saved line gets its own new ID, so up to three rows share one FPKPID.
            long id = FPManagement.GetNewRowID(tableCode);
            dr["ID"] = id;
            dr["FPKPID"] = fpkpID;
            ds.Tables[0].Rows.Add(dr);

            // The second and third lines are saved only when their item name is non-empty. A line
            // with only an amount is not saved here.
            if (txt1SFXM.Text != string.Empty)
            {
                //第二行收费信息
                dr = ds.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt1");
                id = FPManagement.GetNewRowID(tableCode);
                dr["ID"] = id;
                dr["FPKPID"] = fpkpID;
                ds.Tables[0].Rows.Add(dr);
            }

            if (txt2SFXM.Text != string.Empty)
            {
                //第三行收费信息
                dr = ds.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt2");
                id = FPManagement.GetNewRowID(tableCode);
                dr["ID"] = id;
                dr["FPKPID"] = fpkpID;
                ds.Tables[0].Rows.Add(dr);
            }
            // Returns one to three new rows linked to fpkpID.
            return ds;
        }

        /// <summary>
        /// 获取数据表名
        /// </summary>
        /// <returns></returns>
        public override string GetTableCode()
        {
            return tableCode;
        }

        /// <summary>
        /// 用户根据发票流水显示界面相关信息
        /// </summary>
        /// <param name="fpkpID">发票流水ID</param>
        /// <returns></returns>
        public override void ShowFPDetail(long fpkpID)
        {
            // Rows are taken in the order the query returns them: row 0 fills txt0, row 1 fills
            // txt1 and row 2 fills txt2. Any rows after the third are ignored.
            DataSet ds = FPManagement.QueryTable(tableCode, "FPKPID=" + fpkpID.ToString());
            if (ds == null)
                return;

            // With no rows the controls keep their current values.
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
        /// This handler is wired to all nine numeric editors. It first recalculates the edited
        /// line's amount, then the invoice total.
        /// </summary>
        private void TextEdit_EditValueChanged(object sender, EventArgs e)
        {

            // Line amounts are recomputed only for new invoices. In other modes only the totals
            // are summed from whatever amounts are present, including negated ones.
            if (FP_TYPE == FPBillType.New)
            {
                // For example, quantity 3 and unit price 12.50 give "37.50". Writing the amount
                // raises this handler again from the amount editor, and that nested call updates
                // the totals.
                if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt0SL" || ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt0DJ")
                {
                    try
                    {
                        decimal dj = System.Convert.ToDecimal(txt0SL.Text) * System.Convert.ToDecimal(txt0DJ.Text);
                        txt0JE.Text = dj.ToString("F2");

                    }
                    catch
                    {
                        // A value that won't parse, such as an empty price, clears the amount. For
                        // the first line this makes the total step below fail, so the totals keep
                        // their old values.
                        txt0JE.Text = string.Empty;
                    }
                }
                else if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt1SL" || ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt1DJ")
                {
                    // Same calculation for the second line.
                    try
                    {
                        decimal dj = System.Convert.ToDecimal(txt1SL.Text) * System.Convert.ToDecimal(txt1DJ.Text);
                        txt1JE.Text = dj.ToString("F2");

                    }
                    catch
                    {
                        txt1JE.Text = string.Empty;
                    }
                }
                else if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt2SL" || ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt2DJ")
                {
                    // Same calculation for the third line.
                    try
                    {
                        decimal dj = System.Convert.ToDecimal(txt2SL.Text) * System.Convert.ToDecimal(txt2DJ.Text);
                        txt2JE.Text = dj.ToString("F2");

                    }
                    catch
                    {
                        txt2JE.Text = string.Empty;
                    }
                }
            }

            // The first line's amount must parse; the second and third are added only when
            // non-empty. For example, 37.50 + 10.00 gives "47.50".
            try
            {
                decimal fpje = System.Convert.ToDecimal(txt0JE.Text);
                if (txt1JE.Text != string.Empty)
                {
                    fpje += System.Convert.ToDecimal(txt1JE.Text);
                }
                if (txt2JE.Text != string.Empty)
                {
                    fpje += System.Convert.ToDecimal(txt2JE.Text);
                }
                InvoiceTotalTextBox.Text = fpje.ToString("F2");
                // Parsing the formatted text back means the words are built from the same
                // two-decimal figure shown in InvoiceTotalTextBox.
                decimal UPMoney = System.Convert.ToDecimal(InvoiceTotalTextBox.Text);
                InvoiceTotalWordsTextBox.Text = DecimalToUpper.ToUpper(UPMoney);
            }
            catch
            {
            }
        }
    }
}
