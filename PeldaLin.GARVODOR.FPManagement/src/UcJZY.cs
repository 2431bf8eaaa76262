/*
 * Drives an invoice form with project header fields and up to two line items of quantity, unit
 * price and amount. Editing a quantity or unit price recomputes that line's amount, the numeric
 * total and its written-out form. CheckData validates the form before use, and GetInvoiceContext
 * turns the line items into new rows of the table named by tableCode, linked to an invoice ID.
 * ShowFPDetail reloads those rows into the same controls. GetPrintData and GetPrintFormat both
 * build strings keyed by XMXH numbers 13 to 47, so a number changed in one must be changed in the
 * other.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.FPManagement
{
    public partial class UcJZY : UcBase
    {
        /// <summary>
        /// Names the line-item table for QueryTable, GetNewRowID and GetTableCode; the two line
        /// items share it as separate rows.
        /// </summary>
        string tableCode = "GARVODOR_FP_JZY_CONTEXT";
        public UcJZY()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 发票数据校验
        /// </summary>
        /// <returns></returns>
        public override bool CheckData()
        {
            // The first line item is required in full: item name, unit, quantity, unit price and
            // amount.
            if (InvoiceCheck.TextIsEmpty(txt0XM) || InvoiceCheck.TextIsEmpty(txt0DW)
                || InvoiceCheck.TextIsEmpty(txt0SL) || InvoiceCheck.TextIsEmpty(txt0DJ)
                || InvoiceCheck.TextIsEmpty(txt0JE))
            {
                MessageBox.Show("该项不能为空！");
                return false;
            }
            // The second line item is optional. It is checked only when its item name or amount is
            // filled in, so a unit entered without a name or amount is never checked here.
            if (txt1XM.Text != string.Empty || txt1JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(txt1XM) || InvoiceCheck.TextIsEmpty(txt1DW)
                    || InvoiceCheck.TextIsEmpty(txt1SL) || InvoiceCheck.TextIsEmpty(txt1DJ)
                    || InvoiceCheck.TextIsEmpty(txt1JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 获取打印发票分数据串
        /// </summary>
        /// <returns></returns>
        public override string GetPrintData()
        {
            // XMXH 13 to 32 carry the current text of the header fields, the two line items and
            // the payment and total boxes. XMXH 33 to 47 carry fixed caption texts. Every element
            // uses ZHXH='1'.
            return "<DYNRXM XMXH='13' ZHXH='1'>" + this.txtZLWZ.Text
                + "</DYNRXM><DYNRXM XMXH='14' ZHXH='1'>" + this.txtGCMC.Text
                + "</DYNRXM><DYNRXM XMXH='15' ZHXH='1'>" + this.txtJZMJ.Text
                + "</DYNRXM><DYNRXM XMXH='16' ZHXH='1'>" + this.txtGCLB.Text
                + "</DYNRXM><DYNRXM XMXH='17' ZHXH='1'>" + this.txtHTBH.Text
                + "</DYNRXM><DYNRXM XMXH='18' ZHXH='1'>" + this.txtKGRQ.Text
                + "</DYNRXM><DYNRXM XMXH='19' ZHXH='1'>" + this.txtJGRQ.Text
                + "</DYNRXM><DYNRXM XMXH='20' ZHXH='1'>" + this.txt0XM.Text
                + "</DYNRXM><DYNRXM XMXH='21' ZHXH='1'>" + this.txt0DW.Text
                + "</DYNRXM><DYNRXM XMXH='22' ZHXH='1'>" + this.txt0SL.Text
                + "</DYNRXM><DYNRXM XMXH='23' ZHXH='1'>" + this.txt0DJ.Text
                + "</DYNRXM><DYNRXM XMXH='24' ZHXH='1'>" + this.txt0JE.Text
                + "</DYNRXM><DYNRXM XMXH='25' ZHXH='1'>" + this.txt1XM.Text
                + "</DYNRXM><DYNRXM XMXH='26' ZHXH='1'>" + this.txt1DW.Text
                + "</DYNRXM><DYNRXM XMXH='27' ZHXH='1'>" + this.txt1SL.Text
                + "</DYNRXM><DYNRXM XMXH='28' ZHXH='1'>" + this.txt1DJ.Text
                + "</DYNRXM><DYNRXM XMXH='29' ZHXH='1'>" + this.txt1JE.Text
                + "</DYNRXM><DYNRXM XMXH='30' ZHXH='1'>" + this.txtJKFS.Text
                + "</DYNRXM><DYNRXM XMXH='31' ZHXH='1'>" + this.txtUPFPJE.Text
                + "</DYNRXM><DYNRXM XMXH='32' ZHXH='1'>" + this.txtFPJE.Text
                + "</DYNRXM><DYNRXM XMXH='33' ZHXH='1'>坐落位置:</DYNRXM><DYNRXM XMXH='34' ZHXH='1'>工程名称:</DYNRXM><DYNRXM XMXH='35' ZHXH='1'>建筑面积:</DYNRXM><DYNRXM XMXH='36' ZHXH='1'>工程类别:</DYNRXM><DYNRXM XMXH='37' ZHXH='1'>合同编号:</DYNRXM><DYNRXM XMXH='38' ZHXH='1'>开工时间:</DYNRXM><DYNRXM XMXH='39' ZHXH='1'>竣工时间:</DYNRXM><DYNRXM XMXH='40' ZHXH='1'>工程项目</DYNRXM><DYNRXM XMXH='41' ZHXH='1'>单位</DYNRXM><DYNRXM XMXH='42' ZHXH='1'>数量</DYNRXM><DYNRXM XMXH='43' ZHXH='1'>单价</DYNRXM><DYNRXM XMXH='44' ZHXH='1'>金额</DYNRXM><DYNRXM XMXH='45' ZHXH='1'>缴款方式:</DYNRXM><DYNRXM XMXH='46' ZHXH='1'>金额(大写):</DYNRXM><DYNRXM XMXH='47' ZHXH='1'>金额(小写):</DYNRXM>";
        }
        /// <summary>
        /// 发票打印函数域格式
        /// </summary>
        /// <returns></returns>
        public override string GetPrintFormat()
        {
            // Each DYGSXM places the element of the same XMXH from GetPrintData and sets its font
            // and size. For example, the location value (13) prints at X 47, Y 40, and its caption
            // (33) at X 30, Y 40, so the caption lands on the same row to the left of the value.
            return "<DYGSXM XMXH='13' X='47' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='14' X='47' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='15' X='140' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='16' X='47' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='17' X='140' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='18' X='95' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='19' X='140' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='20' X='30' Y='61' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='21' X='90' Y='61' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='22' X='110' Y='61' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='23' X='130' Y='61' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='24' X='150' Y='61' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='25' X='30' Y='66' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='26' X='90' Y='66' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='27' X='110' Y='66' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='28' X='130' Y='66' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='29' X='150' Y='66' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='30' X='50' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='31' X='50' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='32' X='141' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='33' X='30' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='34' X='30' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='35' X='120' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='36' X='30' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='37' X='120' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='38' X='75' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='39' X='120' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='40' X='30' Y='56' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='41' X='90' Y='56' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='42' X='110' Y='56' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='43' X='130' Y='56' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='44' X='150' Y='56' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='45' X='30' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='46' X='30' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='47' X='116' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>";
        }

        /// <summary>
        /// 获取发票表上下文
        /// </summary>
        /// <param name="fpkpID"></param>
        /// <returns></returns>
        public override DataSet GetInvoiceContext(long fpkpID)
        {
            // The filter 1=0 matches no row, so the set brings back the table's columns with no
            // data for the new rows to be added to.
            DataSet dsData = FPManagement.QueryTable(tableCode, "1=0");
            if (dsData == null)
                return null;
            DataRow drTbRow = dsData.Tables[0].NewRow();
            // The txt0 prefix selects the first line item's controls as the source for this row.
            FPManagement.SetTextBoxToDataRow(this.Controls, drTbRow, "txt0");
            // Each row takes a fresh ID from GetNewRowID. FPKPID ties the row to the invoice it
            // belongs to.
            long nID = FPManagement.GetNewRowID(tableCode);
            drTbRow["ID"] = nID;
            drTbRow["FPKPID"] = fpkpID;
            dsData.Tables[0].Rows.Add(drTbRow);

            // Only a filled item name adds the second row. An amount entered without a name is not
            // stored, even though CheckData checks the second line when the amount alone is
            // filled.
            if (txt1XM.Text != string.Empty)
            {
                drTbRow = dsData.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, drTbRow, "txt1");
                drTbRow["ID"] = FPManagement.GetNewRowID(tableCode);
                drTbRow["FPKPID"] = fpkpID;
                dsData.Tables[0].Rows.Add(drTbRow);
            }


            return dsData;
        }
        public override void ShowFPDetail(long fpkpID)
        {
            // Row 0 of the result fills the txt0 controls and row 1 the txt1 controls; any further
            // rows are not shown. Which row comes first depends on the order QueryTable returns
            // them in.
            DataSet dsData = FPManagement.QueryTable(tableCode, "FPKPID=" + fpkpID.ToString());
            if (dsData == null)
                return;
            if (dsData.Tables[0].Rows.Count > 0)
            {
                if (dsData.Tables[0].Rows[0] != null)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls
                        , dsData.Tables[0].Rows[0], "txt0");
                }
                if (dsData.Tables[0].Rows.Count > 1)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls
                        , dsData.Tables[0].Rows[1], "txt1");
                }
            }
        }
        /// <summary>
        /// Exposes the same table name used for the line-item rows.
        /// </summary>
        public override string GetTableCode()
        {
            return tableCode;
        }
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
           
            // This handler is attached to all six quantity, unit price and amount editors. Only a
            // quantity or unit price change recomputes that line's amount, rounded to two
            // decimals. For example, 2.5 × 3.000 gives 7.5, which is shown as "7.50". Writing the
            // amount raises the amount editor's own EditValueChanged, which skips both branches
            // and only reruns the total below.
            if ((sender as Control).Name == "txt0SL"
                || (sender as Control).Name == "txt0DJ")
            {
                // Input that cannot be parsed yet, such as an empty or half-typed number, clears
                // the amount.
                try
                {
                    decimal decTemp1 = Convert.ToDecimal(txt0SL.Text)
                        * Convert.ToDecimal(txt0DJ.Text);
                    txt0JE.Text = decTemp1.ToString("F2");
                }
                catch { txt0JE.Text = string.Empty; }
            }
            else if ((sender as Control).Name == "txt1SL" || (sender as Control).Name == "txt1DJ")
            {
                try
                {
                    decimal decTemp1 = Convert.ToDecimal(txt1SL.Text)
                        * Convert.ToDecimal(txt1DJ.Text);
                    txt1JE.Text = decTemp1.ToString("F2");
                }
                catch { txt1JE.Text = string.Empty; }
            }
            //合计金额计算
            try
            {
                // The first amount must parse, and the second is added only when non-empty. For
                // example, 7.50 + 12.30 gives "19.80". If either amount fails to parse, the empty
                // catch leaves both total boxes with their previous values.
                decimal decFPJE = Convert.ToDecimal(txt0JE.Text);
                if (txt1JE.Text != string.Empty)
                   decFPJE += Convert.ToDecimal(txt1JE.Text);
                txtFPJE.Text = decFPJE.ToString("F2");
                // The capitalised amount is built from the already formatted two-decimal total, so
                // both boxes show the same rounded value.
                decimal decUPNum = Convert.ToDecimal(txtFPJE.Text);
                txtUPFPJE.Text = DecimalToUpper.ToUpper(decUPNum);
                
            }
            catch { }
                      
        }
        /// <summary>
        /// Both date editors start at today's date. The "yyyy-MM-dd" mask is set in the designer.
        /// </summary>
        private void UcJZY_Load(object sender, EventArgs e)
        {
            FPManagement.SetDateBox(txtKGRQ, DateTime.Today);
            FPManagement.SetDateBox(txtJGRQ, DateTime.Today);
        }


    }
}
