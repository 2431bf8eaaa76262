/*
 * Records up to three invoice lines, each with name and spec, grade, unit, quantity, unit price
 * and amount, plus a payment method and the totals. Editing any numeric field runs
 * TextBox_TextChanged, which may recompute that line's amount and then rebuilds the numeric and
 * uppercase totals. CheckData gates saving; GetInvoiceContext turns lines into rows of the detail
 * table, and ShowFPDetail loads those rows back by position. GetPrintData and GetPrintFormat build
 * two parallel strings whose entries pair up by the XMXH item number. BeforeOnChongzhang negates
 * the quantities and amounts in place before the reversal invoice is printed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.BaseClasses;

namespace PeldaLin.GARVODOR.FPManagement
{
    public partial class UcNLMYTC : UcBase
    {
        /// <summary>
        /// Detail table name used in four places: by GetInvoiceContext for the empty schema and new
        /// row IDs, by ShowFPDetail for loading, and returned by GetTableCode.
        /// </summary>
        private string tableCode = "GARVODOR_FP_NLMYTC_CONTEXT";

        public UcNLMYTC()
        {
            // Besides building the layout, this subscribes TextBox_TextChanged to EditValueChanged
            // on all nine quantity, price and amount editors.
            InitializeComponent();
        }

        public override void BeforeOnChongzhang()
        {
            base.BeforeOnChongzhang();
            //在打印冲帐发票前，要把发票内容更改为可以冲账的形式
            if (!string.IsNullOrEmpty(txt0SL.Text))
            {
                // A line is negated only when its quantity text is non-empty, and only quantity
                // and amount change; the unit price keeps its sign. For example, "2.00" and
                // "10.00" become "-2.00" and "-10.00".
                txt0SL.Text = "-" + txt0SL.Text;
                txt0JE.Text = "-" + txt0JE.Text;
            }

            if (!string.IsNullOrEmpty(txt1SL.Text))
            {
                txt1SL.Text = "-" + txt1SL.Text;
                txt1JE.Text = "-" + txt1JE.Text;
            }

            if (!string.IsNullOrEmpty(txt2SL.Text))
            {
                txt2SL.Text = "-" + txt2SL.Text;
                txt2JE.Text = "-" + txt2JE.Text;
            }
        }

        public string GetCZPrintData()
        {
            // The inherited CZYY value goes out as item 120. GetPrintData appends it, and
            // GetCZPrintFormat supplies the position for the same item number.
            return "<DYNRXM XMXH='120' ZHXH='1'>" + CZYY + "</DYNRXM>";
        }

        public string GetCZPrintFormat()
        {
            return "<DYGSXM XMXH='120' X='62' Y='71' DYZT='宋体' DYZH='9' ZHXH='1'/>";
        }

        #region 发票数据检查及打印方法


        /// <summary>
        /// 检查数据是否合法
        /// </summary>
        /// <returns>True为合法</returns>
        public override bool CheckData()
        {
            if (InvoiceCheck.TextIsEmpty(txt0PMJGG) || InvoiceCheck.TextIsEmpty(txt0DENGJ) || InvoiceCheck.TextIsEmpty(txt0DW) || InvoiceCheck.TextIsEmpty(txt0SL) || InvoiceCheck.TextIsEmpty(txt0DJ) || InvoiceCheck.TextIsEmpty(txt0JE))
            {
                MessageBox.Show("该项不能为空！");
                return false;
            }
            // Lines 1 and 2 count as present when their product name or amount is filled. The name
            // decides which rows GetInvoiceContext saves, so a line with an amount but no name is
            // refused here.
            if (txt1PMJGG.Text != string.Empty || txt1JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(txt1PMJGG) || InvoiceCheck.TextIsEmpty(txt1DENGJ) || InvoiceCheck.TextIsEmpty(txt1DW) || InvoiceCheck.TextIsEmpty(txt1SL) || InvoiceCheck.TextIsEmpty(txt1DJ) || InvoiceCheck.TextIsEmpty(txt1JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            if (txt2PMJGG.Text != string.Empty || txt2JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(txt2PMJGG) || InvoiceCheck.TextIsEmpty(txt2DENGJ) || InvoiceCheck.TextIsEmpty(txt2DW) || InvoiceCheck.TextIsEmpty(txt2SL) || InvoiceCheck.TextIsEmpty(txt2DJ) || InvoiceCheck.TextIsEmpty(txt2JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 获取打印发票所需的数据
        /// </summary>
        /// <returns>按照规定的格式返回数据</returns>
        public override string GetPrintData()
        {
            string data = "";

            data = "<DYNRXM XMXH='13' ZHXH='1'>" + txt0PMJGG.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='14' ZHXH='1'>" + txt0DENGJ.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='15' ZHXH='1'>" + txt0DW.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='16' ZHXH='1'>" + txt0SL.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='17' ZHXH='1'>" + txt0DJ.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='18' ZHXH='1'>" + txt0JE.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='19' ZHXH='1'>" + txt1PMJGG.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='20' ZHXH='1'>" + txt1DENGJ.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='21' ZHXH='1'>" + txt1DW.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='22' ZHXH='1'>" + txt1SL.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='23' ZHXH='1'>" + txt1DJ.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='24' ZHXH='1'>" + txt1JE.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='25' ZHXH='1'>" + txt2PMJGG.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='26' ZHXH='1'>" + txt2DENGJ.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='27' ZHXH='1'>" + txt2DW.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='28' ZHXH='1'>" + txt2SL.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='29' ZHXH='1'>" + txt2DJ.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='30' ZHXH='1'>" + txt2JE.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='31' ZHXH='1'>" + txtJKFS.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='32' ZHXH='1'>" + txtUPFPJE.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='33' ZHXH='1'>" + txtFPJE.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='34' ZHXH='1'>品名及规格</DYNRXM>"
              + "<DYNRXM XMXH='35' ZHXH='1'>等级</DYNRXM>"
              + "<DYNRXM XMXH='36' ZHXH='1'>单位</DYNRXM>"
              + "<DYNRXM XMXH='37' ZHXH='1'>数量</DYNRXM>"
              + "<DYNRXM XMXH='38' ZHXH='1'>单价</DYNRXM>"
              + "<DYNRXM XMXH='39' ZHXH='1'>金额</DYNRXM>"
              + "<DYNRXM XMXH='40' ZHXH='1'>缴款方式：</DYNRXM>"
              + "<DYNRXM XMXH='41' ZHXH='1'>金额(大写)：</DYNRXM>"
              + "<DYNRXM XMXH='42' ZHXH='1'>金额(小写)：</DYNRXM>";
            data += GetCZPrintData();
            return data;
        }

        /// <summary>
        /// 获取打印发票所需的格式
        /// </summary>
        /// <returns>按照规定的格式返回数据</returns>
        public override string GetPrintFormat()
        {
            string format = "<DYGSXM XMXH='13' X='30' Y='50' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='14' X='63' Y='50' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='15' X='78' Y='50' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='16' X='100' Y='50' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='17' X='120' Y='50' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='18' X='140' Y='50' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='19' X='30' Y='55' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='20' X='63' Y='55' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='21' X='78' Y='55' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='22' X='100' Y='55' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='23' X='120' Y='55' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='24' X='140' Y='55' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='25' X='30' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='26' X='63' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='27' X='78' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='28' X='100' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='29' X='120' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='30' X='140' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='31' X='50' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='32' X='55' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='33' X='141' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='34' X='30' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='35' X='63' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='36' X='78' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='37' X='100' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='38' X='120' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='39' X='140' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='40' X='30' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='41' X='30' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='42' X='116' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            format += GetCZPrintFormat();

            return format;
        }

        /// <summary>
        /// 保存发票内容至发票明细表
        /// </summary>
        /// <param name="fpkpID">发票开票表主键ID</param>
        /// <returns>含有各行内容的DataSet</returns>
        public override DataSet GetInvoiceContext(long fpkpID)
        {
            //首先获取表结构
            DataSet dsReturn = FPManagement.QueryTable(tableCode, "1=0");
            // The "1=0" filter returns no rows, so the result carries only the table structure. A
            // null result means the query failed, and the caller then receives null instead of a
            // DataSet.
            if (dsReturn == null)
            {
                return null;
            }

            DataRow newRow = dsReturn.Tables[0].NewRow();
            // The "txt0" prefix selects which line's controls fill this row.
            FPManagement.SetTextBoxToDataRow(this.Controls, newRow, "txt0");
            // Every saved row gets a fresh ID from GetNewRowID and is tied to the invoice through
            // FPKPID.
            long id = FPManagement.GetNewRowID(tableCode);
            newRow["ID"] = id;
            newRow["FPKPID"] = fpkpID;
            dsReturn.Tables[0].Rows.Add(newRow);

            if (txt1PMJGG.Text != string.Empty)
            {
                newRow = dsReturn.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, newRow, "txt1");
                newRow["ID"] = FPManagement.GetNewRowID(tableCode);
                newRow["FPKPID"] = fpkpID;
                dsReturn.Tables[0].Rows.Add(newRow);
            }

            if (txt2PMJGG.Text != string.Empty)
            {
                newRow = dsReturn.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, newRow, "txt2");
                newRow["ID"] = FPManagement.GetNewRowID(tableCode);
                newRow["FPKPID"] = fpkpID;
                dsReturn.Tables[0].Rows.Add(newRow);
            }

            return dsReturn;
        }

        /// <summary>
        /// 获取表名用于冲账保存
        /// </summary>
        /// <returns></returns>
        public override string GetTableCode()
        {
            return tableCode;
        }

        /// <summary>
        /// 显示发票内容
        /// </summary>
        /// <param name="fpkpID"></param>
        public override void ShowFPDetail(long fpkpID)
        {
            // The fpkpID is a long, so the filter text is just "FPKPID=" followed by digits.
            DataSet ds = FPManagement.QueryTable(tableCode, "FPKPID=" + fpkpID);
            if (ds == null)
            {
                return;
            }

            // Rows are mapped to lines by index only. Rows past the third are ignored, and line
            // fields with no matching row keep whatever text they already had.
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
        /// 数量单价变化时重新计算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // The cast holds because this handler is subscribed only on TextEdit controls.
            string tbName = ((TextEdit)sender).Name;
            // Line amounts are recomputed only for new invoices, and only when quantity or price
            // changed. Edits to an amount field, or any edit on other invoice types, fall through
            // to the total recomputation alone.
            if (FP_TYPE == FPBillType.New)
            {
                if (tbName == "txt0SL" || tbName == "txt0DJ")
                {
                    try
                    {

                        // An empty or non-numeric field makes Convert.ToDecimal throw. The catch
                        // then clears the amount, so a half-filled line does not keep an old one.
                        decimal sl = Convert.ToDecimal(txt0SL.Text);
                        decimal dj = Convert.ToDecimal(txt0DJ.Text);
                        decimal je = sl * dj;
                        
                        // The product is rounded to two places, for example 2.5 × 3.20 = 8.000,
                        // giving "8.00".
                        txt0JE.Text = je.ToString("F2");
                        
                    }
                    catch { txt0JE.Text = string.Empty; }
                }
                else if (tbName == "txt1SL" || tbName == "txt1DJ")
                {
                    try
                    {
                        decimal sl = Convert.ToDecimal(txt1SL.Text);
                        decimal dj = Convert.ToDecimal(txt1DJ.Text);
                        decimal je = sl * dj;
                        
                        txt1JE.Text = je.ToString("F2");
                       
                    }
                    catch { txt1JE.Text = string.Empty; }
                }
                else if (tbName == "txt2SL" || tbName == "txt2DJ")
                {
                    try
                    {

                        decimal sl = Convert.ToDecimal(txt2SL.Text);
                        decimal dj = Convert.ToDecimal(txt2DJ.Text);
                        decimal je = sl * dj;
                        
                        txt2JE.Text = je.ToString("F2");
                        
                    }
                    catch { txt2JE.Text = string.Empty; }

                }
            }


            try
            {
                decimal fpje = Convert.ToDecimal(txt0JE.Text);
                if (txt1JE.Text != string.Empty)
                {
                    fpje += Convert.ToDecimal(txt1JE.Text);
                }
                if (txt2JE.Text != string.Empty)
                {
                    fpje += Convert.ToDecimal(txt2JE.Text);
                }

                txtFPJE.Text = fpje.ToString("F2");

                // The value is re-read from the formatted text, so the uppercase conversion
                // receives the total already rounded to two places.
                decimal m = Convert.ToDecimal(txtFPJE.Text);
                txtUPFPJE.Text = DecimalToUpper.ToUpper(m);
            }
            catch { }
        }
    }
}
