/*
 * A data-entry control for an invoice with up to three contract lines (prefixes txt0, txt1, txt2).
 * Each line holds a category, a registration number, a payment method, a trade amount and a
 * contract amount. CheckData validates the lines, and GetInvoiceContext turns them into rows of
 * the table named by tableCode. ShowFPDetail loads saved rows back into the lines by position.
 * GetPrintData and GetPrintFormat build matching XML fragments keyed by XMXH: one carries the text
 * and the other the position and font of the same item. Whenever one of the three contract amount
 * editors changes, TextEdit_ValueTextChanged recomputes the total and its upper-case form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// 技术贸易发票
    /// </summary>
    public partial class UcJSMY : UcBase
    {
        /// <summary>
        /// 发票主表Code
        /// </summary>
        private string tableCode = "GARVODOR_FP_JSMY_CONTEXT";

        /// <summary>
        /// Builds the controls and wires TextEdit_ValueTextChanged to the EditValueChanged event of
        /// txt0HTCJE, txt1HTCJE and txt2HTCJE, which is the only link between the amount editors
        /// and the total boxes.
        /// </summary>
        public UcJSMY()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load
        /// </summary>
        private void UcJSMY_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 调账前操作
        /// </summary>
        public override void BeforeOnChongzhang()
        {
            base.BeforeOnChongzhang();

            if (!string.IsNullOrEmpty(txt0HTCJE.Text))
            {
                txt0HTCJE.Text = "-" + txt0HTCJE.Text;
            }
            if (!string.IsNullOrEmpty(txt1HTCJE.Text))
            {
                txt1HTCJE.Text = "-" + txt1HTCJE.Text;
            }
            if (!string.IsNullOrEmpty(txt2HTCJE.Text))
            {
                txt2HTCJE.Text = "-" + txt2HTCJE.Text;
            }
        }

        /// <summary>
        /// 获取发票跳帐时打印的数据
        /// </summary>
        /// <returns></returns>
        public string GetCZPrintData()
        {
            string strXML = string.Empty;

            // Item 120 carries CZYY, and GetCZPrintFormat gives the same XMXH its position.
            strXML += "<DYNRXM XMXH='120' ZHXH='1'>" + CZYY + "</DYNRXM>";
            return strXML;
        }


        /// <summary>
        /// 获取发票跳帐时打印的格式
        /// </summary>
        /// <returns></returns>
        public string GetCZPrintFormat()
        {
            string strXML = string.Empty;

            // Places item 120 at X 82, Y 70 with font size 9, the same size as the other items on
            // row Y 70.
            strXML += "<DYGSXM XMXH='120' X='82' Y='70' DYZT='宋体' DYZH='9' ZHXH='1'/>";

            return strXML;
        }

        /// <summary>
        /// 保存前的数据测试
        /// </summary>
        public override bool CheckData()
        {
            if (
                InvoiceCheck.TextIsEmpty(txt0HTLB) ||
                InvoiceCheck.TextIsEmpty(txt0HTDJH) ||
                InvoiceCheck.TextIsEmpty(txt0ZFFS) ||
                InvoiceCheck.TextIsEmpty(txt0JSJYE) ||
                InvoiceCheck.TextIsEmpty(txt0HTCJE)
                )
            {
                // The message does not say which field is empty, and the method returns at the
                // first failing line.
                MessageBox.Show("该项不能为空！");
                return false;
            }
            // Lines 1 and 2 are present when their contract category or their amount is filled.
            // When both are empty, the other fields of the line are not checked.
            if (txt1HTLB.Text != string.Empty || txt1HTCJE.Text != string.Empty)
            {
                if (
                    InvoiceCheck.TextIsEmpty(txt1HTLB) ||
                    InvoiceCheck.TextIsEmpty(txt1HTDJH) ||
                    InvoiceCheck.TextIsEmpty(txt1ZFFS) ||
                    InvoiceCheck.TextIsEmpty(txt1JSJYE) ||
                    InvoiceCheck.TextIsEmpty(txt1HTCJE)
                    )
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            if (txt2HTLB.Text != string.Empty || txt2HTCJE.Text != string.Empty)
            {
                if (
                    InvoiceCheck.TextIsEmpty(txt2HTLB) ||
                    InvoiceCheck.TextIsEmpty(txt2HTDJH) ||
                    InvoiceCheck.TextIsEmpty(txt2ZFFS) ||
                    InvoiceCheck.TextIsEmpty(txt2JSJYE) ||
                    InvoiceCheck.TextIsEmpty(txt2HTCJE)
                    )
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 获取发票打印的数据
        /// </summary>
        /// <returns></returns>
        public override string GetPrintData()
        {
            // Fixed captions and field values are emitted as separate items, numbered 13 to 42.
            // Every number must have a DYGSXM entry with the same XMXH in GetPrintFormat. Items
            // for empty lines are still emitted, with empty text.
            string strXML = string.Empty;

            strXML += "<DYNRXM XMXH='13' ZHXH='1'>缴款方式</DYNRXM>";
            strXML += "<DYNRXM XMXH='14' ZHXH='1'>金额 (大写):</DYNRXM>";
            strXML += "<DYNRXM XMXH='15' ZHXH='1'>金额 (小写):</DYNRXM>";

            strXML += "<DYNRXM XMXH='16' ZHXH='1'>" + txtJKFS.Text + "</DYNRXM>";
            strXML += "<DYNRXM XMXH='17' ZHXH='1'>" + txtUPFPJE.Text + "</DYNRXM>";
            strXML += "<DYNRXM XMXH='18' ZHXH='1'>" + txtFPJE.Text + "</DYNRXM>";

            strXML += "<DYNRXM XMXH='19' ZHXH='1'>合同类别</DYNRXM>";
            strXML += "<DYNRXM XMXH='20' ZHXH='1'>合同登记号</DYNRXM>";
            strXML += "<DYNRXM XMXH='21' ZHXH='1'>支付方式</DYNRXM>";
            strXML += "<DYNRXM XMXH='22' ZHXH='1'>技术交易额</DYNRXM>";
            strXML += "<DYNRXM XMXH='23' ZHXH='1'>合同成交额</DYNRXM>";

            strXML += "<DYNRXM XMXH='24' ZHXH='1'>" + txt0HTLB.Text + "</DYNRXM>";
            strXML += "<DYNRXM XMXH='25' ZHXH='1'>" + txt0HTDJH.Text + "</DYNRXM>";
            strXML += "<DYNRXM XMXH='26' ZHXH='1'>" + txt0ZFFS.Text + "</DYNRXM>";
            strXML += "<DYNRXM XMXH='27' ZHXH='1'>" + txt0JSJYE.Text + "</DYNRXM>";
            strXML += "<DYNRXM XMXH='28' ZHXH='1'>" + txt0HTCJE.Text + "</DYNRXM>";

            strXML += "<DYNRXM XMXH='29' ZHXH='1'>" + txt1HTLB.Text + "</DYNRXM>";

            strXML += "<DYNRXM XMXH='30' ZHXH='1'>" + txt1HTDJH.Text + "</DYNRXM>";
            strXML += "<DYNRXM XMXH='31' ZHXH='1'>" + txt1ZFFS.Text + "</DYNRXM>";
            strXML += "<DYNRXM XMXH='32' ZHXH='1'>" + txt1JSJYE.Text + "</DYNRXM>";
            strXML += "<DYNRXM XMXH='33' ZHXH='1'>" + txt1HTCJE.Text + "</DYNRXM>";

            strXML += "<DYNRXM XMXH='34' ZHXH='1'>" + txt2HTLB.Text + "</DYNRXM>";

            strXML += "<DYNRXM XMXH='35' ZHXH='1'>" + txt2HTDJH.Text + "</DYNRXM>";
            strXML += "<DYNRXM XMXH='36' ZHXH='1'>" + txt2ZFFS.Text + "</DYNRXM>";
            strXML += "<DYNRXM XMXH='37' ZHXH='1'>" + txt2JSJYE.Text + "</DYNRXM>";
            strXML += "<DYNRXM XMXH='38' ZHXH='1'>" + txt2HTCJE.Text + "</DYNRXM>";
            
            strXML += "<DYNRXM XMXH='39' ZHXH='1'>复核人</DYNRXM>";
            strXML += "<DYNRXM XMXH='40' ZHXH='1'>" + txtFHR.Text + "</DYNRXM>";
            strXML += "<DYNRXM XMXH='41' ZHXH='1'>合同项目名称</DYNRXM>";
            strXML += "<DYNRXM XMXH='42' ZHXH='1'>" + txtHTXMMC.Text + "</DYNRXM>";

            // Item 120 is appended to every print, not only when CZYY is set.
            strXML += GetCZPrintData();

            return strXML;
        }

        /// <summary>
        /// 获取发票打印的格式
        /// </summary>
        /// <returns></returns>
        public override string GetPrintFormat()
        {
            // Each DYGSXM entry gives X, Y, font name (DYZT) and font size (DYZH) for the data
            // item with the same XMXH.
            string strXML = string.Empty;

            strXML += "<DYGSXM XMXH='13' X='30' Y='70' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='14' X='30' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='15' X='116' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='16' X='46' Y='70' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='17' X='53' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='18' X='141' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='19' X='30' Y='48' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='20' X='60' Y='48' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='21' X='90' Y='48' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='22' X='115' Y='48' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='23' X='140' Y='48' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='24' X='30' Y='53' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='25' X='60' Y='53' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='26' X='90' Y='53' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='27' X='115' Y='53' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='28' X='140' Y='53' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='29' X='30' Y='58' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='30' X='60' Y='58' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='31' X='90' Y='58' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='32' X='115' Y='58' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='33' X='140' Y='58' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='34' X='30' Y='63' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='35' X='60' Y='63' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='36' X='90' Y='63' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='37' X='115' Y='63' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='38' X='140' Y='63' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='39' X='55' Y='70' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='40' X='66' Y='70' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='41' X='30' Y='41' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            strXML += "<DYGSXM XMXH='42' X='60' Y='41' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            strXML += GetCZPrintFormat();

            return strXML;
        }

        /// <summary>
        /// 获取票据详细信息
        /// </summary>
        /// <returns></returns>
        public override DataSet GetInvoiceContext(long fpkpID)
        {
            // The filter "1=0" matches no rows, so the result is an empty table that supplies the
            // columns for NewRow.
            DataSet ds = FPManagement.QueryTable(tableCode, "1=0");
            if (ds == null)
            {
                return null;
            }
            else
            {
                DataRow dr = ds.Tables[0].NewRow();
                // Each row gets a fresh ID from GetNewRowID and the same fpkpID, which is how
                // ShowFPDetail later finds the rows again.
                FPManagement.SetTextBoxToDataRow(Controls, dr, "txt0");

                long ID = FPManagement.GetNewRowID(tableCode);

                dr["ID"] = ID;
                dr["FPKPID"] = fpkpID;

                ds.Tables[0].Rows.Add(dr);

                if (txt1HTLB.Text != string.Empty)
                {
                    dr = ds.Tables[0].NewRow();
                    FPManagement.SetTextBoxToDataRow(Controls, dr, "txt1");

                    ID = FPManagement.GetNewRowID(tableCode);

                    dr["ID"] = ID;
                    dr["FPKPID"] = fpkpID;

                    ds.Tables[0].Rows.Add(dr);
                }
                if (txt2HTLB.Text != string.Empty)
                {
                    dr = ds.Tables[0].NewRow();
                    FPManagement.SetTextBoxToDataRow(Controls, dr, "txt2");

                    ID = FPManagement.GetNewRowID(tableCode);

                    dr["ID"] = ID;
                    dr["FPKPID"] = fpkpID;

                    ds.Tables[0].Rows.Add(dr);
                }
                // The rows are only added to the DataSet here; the caller stores them.
                return ds;
            }
        }

        /// <summary>
        /// 获取发票主表Code
        /// </summary>
        /// <returns></returns>
        public override string GetTableCode()
        {
            return tableCode;
        }


        /// <summary>
        /// 显示发票详细信息
        /// </summary>
        public override void ShowFPDetail(long fpkpID)
        {
            // Rows are mapped by position: the first goes to the txt0 controls, the second to txt1
            // and the third to txt2. Any further rows are ignored, and with no rows the controls
            // keep their current values.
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
                if (ds.Tables[0].Rows.Count > 2)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[2], "txt2");
                }
            }
        }

        //合同成交额改变时
        private void TextEdit_ValueTextChanged(object sender, EventArgs e)
        {
            // Any conversion failure is swallowed, so txtFPJE and txtUPFPJE keep their previous
            // values. For example, an empty txt0HTCJE makes Convert.ToDecimal throw before
            // anything is written.
            try
            {
                decimal decCJE = 0;

                decCJE = Convert.ToDecimal(txt0HTCJE.Text);
                if (this.txt1HTCJE.Text != string.Empty)
                {
                    decCJE = decCJE + Convert.ToDecimal(txt1HTCJE.Text);
                }
                if (this.txt2HTCJE.Text != string.Empty)
                {
                    decCJE = decCJE + Convert.ToDecimal(txt2HTCJE.Text);
                }

                // F2 gives the total two decimals. That text is parsed back so the upper-case
                // amount is computed from exactly the value shown in txtFPJE.
                this.txtFPJE.Text = decCJE.ToString("F2");
                decimal dcmFPJE = Convert.ToDecimal(this.txtFPJE.Text);
                this.txtUPFPJE.Text = DecimalToUpper.ToUpper(dcmFPJE);
            }
            catch
            {
            }
        }

    }
}
