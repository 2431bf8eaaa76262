/*
 * Edits one construction-type invoice with up to two project lines and turns its fields into print
 * data, print layout and database rows. The designer wires both amount editors to one handler that
 * keeps the numeric and upper-case totals current. It also wires the general-contractor dropdown
 * to a handler that locks the subcontractor choice. GetPrintData and GetPrintFormat must stay in
 * step: both emit items keyed by XMXH, the first giving text and the second position and font,
 * chosen by the same length thresholds. GetInvoiceContext and ShowFPDetail move data between
 * controls and table rows by the txt0 and txt1 name prefixes, one row per project line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PeldaLin.GARVODOR.FPManagement;

namespace PeldaLin.GARVODOR.FPManagement
{
    public partial class ConstructionInvoiceControl : UcBase
    {
        public ConstructionInvoiceControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Table read and written by GetInvoiceContext and ShowFPDetail, and returned by
        /// GetTableCode.
        /// </summary>
        private string tableCode = "GARVODOR_FP_JZYXB_CONTEXT";

        /// <summary>
        /// Turns the entered amounts negative for a reversing invoice by putting a minus sign in
        /// front of the text; the base step runs first.
        /// </summary>
        public override void BeforeOnChongzhang()
        {
            base.BeforeOnChongzhang();
            this.txt0JE.Text = "-" + this.txt0JE.Text;
          
            // The second line's amount is changed only when it has text, so an unused line stays
            // empty instead of holding a lone minus sign.
            if (!string.IsNullOrEmpty(this.txt1JE.Text))
            {
                this.txt1JE.Text = "-" + this.txt1JE.Text;
            }
        }
        /// <summary>
        /// Validates before saving: warns and returns false at the first failing rule, and returns
        /// true only when all rules pass.
        /// </summary>
        public override bool CheckData()
        {
            // 非法字符验证
            string fkfnsrsbh = this.PayerTaxId.Text;
            // An empty payer tax ID skips the full-width check; only a non-empty value is tested,
            // and on failure focus moves to that field.
            if (!string.IsNullOrEmpty(fkfnsrsbh))
            {
                bool isqj = FPManagement.IsQjChar(fkfnsrsbh);
                if (isqj == true)
                {
                    MessageBox.Show(this, "付款方纳税人识别号不能录入全角数据！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.PayerTaxId.Focus();
                    return false;
                }
            }
            // The first project line's name, code, settlement item and amount are all required,
            // while the second line is optional; one shared message covers whichever field is
            // empty.
            if (InvoiceCheck.TextIsEmpty(this.FirstProjectName) || InvoiceCheck.TextIsEmpty(this.FirstProjectCode) || InvoiceCheck.TextIsEmpty(this.FirstSettlementItem) || InvoiceCheck.TextIsEmpty(this.txt0JE))
            {
                MessageBox.Show("该项不能为空！");
                return false;
            }
            return true;
        }
        /// <summary>
        /// 获取冲帐票格式数据
        /// </summary>
        /// <returns></returns>
        public string GetCZPrintData()
        {
            string xml ="";
            // Reversal item 120 carries the CZYY value; GetCZPrintFormat gives the position for
            // the same item number.
            xml = "<DYNRXM XMXH='120' ZHXH='1'>" + this.CZYY + "</DYNRXM>";
            return xml;
        }
        /// <summary>
        /// 获取冲帐票格式
        /// </summary>
        /// <returns></returns>
        public string GetCZPrintFormat()
        {
            string s = "";       
            // Places item 120 at X=33, Y=146. GetPrintFormat adds it only for reversing invoices,
            // matching GetPrintData.
            s = "<DYGSXM XMXH='120' X='33' Y='146' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            return s;
        }
        /// <summary>
        /// 获取打印数据
        /// </summary>
        /// <returns></returns>
        public override string GetPrintData()
        {

            string xml = string.Empty;
            // Payer names longer than 15 characters are split over items 31 and 32. For example, a
            // 20-character name puts characters 0 to 14 in 31 and the last 5 in 32. GetPrintFormat
            // uses the same 15 threshold to place one or two lines.
            if (this.PayerName.Text.Length > 15)
            {
                xml = xml + "<DYNRXM XMXH='31' ZHXH='1'>" + this.PayerName.Text.Substring(0, 15) + "</DYNRXM>";
                xml = xml + "<DYNRXM XMXH='32' ZHXH='1'>" + this.PayerName.Text.Substring(15) + "</DYNRXM>";
            }
            else
            {
                xml = xml + "<DYNRXM XMXH='31' ZHXH='1'>" + this.PayerName.Text + "</DYNRXM>";

            }
            if (this.PayeeName.Text.Length > 15)
            {
                xml = xml + "<DYNRXM XMXH='33' ZHXH='1'>" + this.PayeeName.Text.Substring(0, 15) + "</DYNRXM>";
                xml = xml + "<DYNRXM XMXH='34' ZHXH='1'>" + this.PayeeName.Text.Substring(15) + "</DYNRXM>";
            }
            else
            {
                xml = xml + "<DYNRXM XMXH='33' ZHXH='1'>" + this.PayeeName.Text + "</DYNRXM>";
            }
            // Reversing invoices add item 120 here; GetPrintFormat checks the same type, so the
            // item always has a position.
            if (FP_TYPE == FPBillType.ChongZhang)
            {
             
                xml+=GetCZPrintData();
            }

            // Remarks wrap at 22 characters into up to three items, 35 to 37. A 50-character
            // remark gives characters 0–21, 22–43 and the last 6 in 37. With the designer's
            // 50-character limit, item 37 holds at most 6.
            if (this.Remark.Text.Length > 44)
            {
                xml = xml + "<DYNRXM XMXH='35' ZHXH='1'>" + this.Remark.Text.Substring(0, 22) + "</DYNRXM>";
                xml = xml + "<DYNRXM XMXH='36' ZHXH='1'>" + this.Remark.Text.Substring(22, 22) + "</DYNRXM>";
                xml = xml + "<DYNRXM XMXH='37' ZHXH='1'>" + this.Remark.Text.Substring(44) + "</DYNRXM>";
            }
            else if (this.Remark.Text.Length > 22)
            {
                xml = xml + "<DYNRXM XMXH='35' ZHXH='1'>" + this.Remark.Text.Substring(0, 22) + "</DYNRXM>";
                xml = xml + "<DYNRXM XMXH='36' ZHXH='1'>" + this.Remark.Text.Substring(22) + "</DYNRXM>";
            }
            else
            {
                xml = xml + "<DYNRXM XMXH='35' ZHXH='1'>" + this.Remark.Text + "</DYNRXM>";
            }

            // Project names wrap at 6 characters into items 40 to 42, or 50 to 52 for the second
            // line. A 10-character name puts the first 6 in 40 and the last 4 in 41. Names over 12
            // put everything from character 12 on in the third item.
            if (this.FirstProjectName.Text.Length > 12)
            {
                xml = xml + "<DYNRXM XMXH='40' ZHXH='1'>" + this.FirstProjectName.Text.Substring(0, 6) + "</DYNRXM>";
                xml = xml + "<DYNRXM XMXH='41' ZHXH='1'>" + this.FirstProjectName.Text.Substring(6, 6) + "</DYNRXM>";
                xml = xml + "<DYNRXM XMXH='42' ZHXH='1'>" + this.FirstProjectName.Text.Substring(12) + "</DYNRXM>";
            }
            else if (this.FirstProjectName.Text.Length > 6)
            {
                xml = xml + "<DYNRXM XMXH='40' ZHXH='1'>" + this.FirstProjectName.Text.Substring(0, 6) + "</DYNRXM>";
                xml = xml + "<DYNRXM XMXH='41' ZHXH='1'>" + this.FirstProjectName.Text.Substring(6) + "</DYNRXM>";
            }
            else
            {
                xml = xml + "<DYNRXM XMXH='40' ZHXH='1'>" + this.FirstProjectName.Text + "</DYNRXM>";
            }

            if (this.SecondProjectName.Text.Length > 12)
            {
                xml = xml + "<DYNRXM XMXH='50' ZHXH='1'>" + this.SecondProjectName.Text.Substring(0, 6) + "</DYNRXM>";
                xml = xml + "<DYNRXM XMXH='51' ZHXH='1'>" + this.SecondProjectName.Text.Substring(6, 6) + "</DYNRXM>";
                xml = xml + "<DYNRXM XMXH='52' ZHXH='1'>" + this.SecondProjectName.Text.Substring(12) + "</DYNRXM>";
            }
            else if (this.SecondProjectName.Text.Length > 6)
            {
                xml = xml + "<DYNRXM XMXH='50' ZHXH='1'>" + this.SecondProjectName.Text.Substring(0, 6) + "</DYNRXM>";
                xml = xml + "<DYNRXM XMXH='51' ZHXH='1'>" + this.SecondProjectName.Text.Substring(6) + "</DYNRXM>";
            }
            else
            {
                xml = xml + "<DYNRXM XMXH='50' ZHXH='1'>" + this.SecondProjectName.Text + "</DYNRXM>";
            }

            // Reassigns xml with the fixed single-line items in front of the wrapped items built
            // above. Amounts are taken as typed, so after BeforeOnChongzhang they carry the minus
            // sign.
            xml = "<DYNRXM XMXH='7' ZHXH='1'>" + this.PayerTaxId.Text
                + "</DYNRXM><DYNRXM XMXH='8' ZHXH='1'>" + this.IsGeneralContractor.Text
                + "</DYNRXM><DYNRXM XMXH='10' ZHXH='1'>" + this.PayeeTaxId.Text
                + "</DYNRXM><DYNRXM XMXH='11' ZHXH='1'>" + this.txtSFFBR.Text
                //项目

                + "</DYNRXM><DYNRXM XMXH='13' ZHXH='1'>" + this.FirstProjectCode.Text
                + "</DYNRXM><DYNRXM XMXH='14' ZHXH='1'>" + this.FirstSettlementItem.Text
                + "</DYNRXM><DYNRXM XMXH='15' ZHXH='1'>" + this.txt0JE.Text
                + "</DYNRXM><DYNRXM XMXH='18' ZHXH='1'>" + this.SecondProjectCode.Text
                + "</DYNRXM><DYNRXM XMXH='19' ZHXH='1'>" + this.SecondSettlementItem.Text
                + "</DYNRXM><DYNRXM XMXH='20' ZHXH='1'>" + this.txt1JE.Text

                + "</DYNRXM><DYNRXM XMXH='21' ZHXH='1'>" + this.FirstTaxVoucherNo.Text
                + "</DYNRXM><DYNRXM XMXH='27' ZHXH='1'>" + this.UpperCaseTotal.Text
                + "</DYNRXM><DYNRXM XMXH='28' ZHXH='1'>" + this.TotalAmount.Text

                + "</DYNRXM><DYNRXM XMXH='30' ZHXH='1'>" + this.txtFPLY.Text + "</DYNRXM>"+xml;

            return xml;
        }

        /// <summary>
        /// 获取打印格式
        /// </summary>
        /// <returns></returns>
        public override string GetPrintFormat()
        {
            string s;
            s = string.Empty;
            // Two-line names print above and below the single-line baseline: the payer at Y 65 and
            // 70 instead of 68, the payee at 76 and 81 instead of 79.
            if (this.PayerName.Text.Length > 15)
            {
                s += "<DYGSXM XMXH='31' X='50' Y='65' DYZT='宋体' DYZH='9' ZHXH='1'/>";
                s += "<DYGSXM XMXH='32' X='50' Y='70' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            }
            else
            {
                s += "<DYGSXM XMXH='31' X='50' Y='68' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            }

            if (this.PayeeName.Text.Length > 15)
            {
                s += "<DYGSXM XMXH='33' X='50' Y='76' DYZT='宋体' DYZH='9' ZHXH='1'/>";
                s += "<DYGSXM XMXH='34' X='50' Y='81' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            }
            else
            {
                s += "<DYGSXM XMXH='33' X='50' Y='79' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            }

            if (FP_TYPE == FPBillType.ChongZhang)
            {
                
                s += GetCZPrintFormat();
            }

            // Remark lines always sit at Y 153, 158 and 163; only the number of lines changes with
            // length.
            if (this.Remark.Text.Length > 44)
            {
                s += "<DYGSXM XMXH='35' X='33' Y='153' DYZT='宋体' DYZH='9' ZHXH='1'/>";
                s += "<DYGSXM XMXH='36' X='33' Y='158' DYZT='宋体' DYZH='9' ZHXH='1'/>";
                s += "<DYGSXM XMXH='37' X='33' Y='163' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            }
            else if (this.Remark.Text.Length > 22)
            {
                s += "<DYGSXM XMXH='35' X='33' Y='153' DYZT='宋体' DYZH='9' ZHXH='1'/>";
                s += "<DYGSXM XMXH='36' X='33' Y='158' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            }
            else
            {
                s += "<DYGSXM XMXH='35' X='33' Y='153' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            }


            if (this.FirstProjectName.Text.Length > 12)
            {
                s += "<DYGSXM XMXH='40' X='22' Y='103' DYZT='宋体' DYZH='10' ZHXH='1'/>";
                s += "<DYGSXM XMXH='41' X='22' Y='108' DYZT='宋体' DYZH='10' ZHXH='1'/>";
                s += "<DYGSXM XMXH='42' X='22' Y='113' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            }
            else if (this.FirstProjectName.Text.Length > 6)
            {
                s += "<DYGSXM XMXH='40' X='22' Y='103' DYZT='宋体' DYZH='10' ZHXH='1'/>";
                s += "<DYGSXM XMXH='41' X='22' Y='108' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            }
            else
            {
                s += "<DYGSXM XMXH='40' X='22' Y='103' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            }

            if (this.SecondProjectName.Text.Length > 12)
            {
                s += "<DYGSXM XMXH='50' X='22' Y='120' DYZT='宋体' DYZH='10' ZHXH='1'/>";
                s += "<DYGSXM XMXH='51' X='22' Y='125' DYZT='宋体' DYZH='10' ZHXH='1'/>";
                s += "<DYGSXM XMXH='52' X='22' Y='130' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            }
            else if (this.SecondProjectName.Text.Length > 6)
            {
                s += "<DYGSXM XMXH='50' X='22' Y='120' DYZT='宋体' DYZH='10' ZHXH='1'/>";
                s += "<DYGSXM XMXH='51' X='22' Y='125' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            }
            else
            {
                s += "<DYGSXM XMXH='50' X='22' Y='120' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            }


            // Fixed item positions come first and the length-dependent ones from s follow,
            // covering the same item set GetPrintData emits.
            return "<DYGSXM XMXH='7' X='142' Y='68' DYZT='宋体' DYZH='10' ZHXH='1'/>"
               + "<DYGSXM XMXH='8' X='205' Y='68' DYZT='宋体' DYZH='10' ZHXH='1'/>"
               + "<DYGSXM XMXH='10' X='142' Y='79' DYZT='宋体' DYZH='10' ZHXH='1'/>"
               + "<DYGSXM XMXH='11' X='205' Y='79' DYZT='宋体' DYZH='10' ZHXH='1'/>"

               + "<DYGSXM XMXH='13' X='50' Y='103' DYZT='宋体' DYZH='10' ZHXH='1'/>"
               + "<DYGSXM XMXH='14' X='98' Y='103' DYZT='宋体' DYZH='10' ZHXH='1'/>"
               + "<DYGSXM XMXH='15' X='141' Y='103' DYZT='宋体' DYZH='10' ZHXH='1'/>"
               + "<DYGSXM XMXH='18' X='50' Y='120' DYZT='宋体' DYZH='10' ZHXH='1'/>"
               + "<DYGSXM XMXH='19' X='98' Y='120' DYZT='宋体' DYZH='10' ZHXH='1'/>"
               + "<DYGSXM XMXH='20' X='141' Y='120' DYZT='宋体' DYZH='10' ZHXH='1'/>"

               + "<DYGSXM XMXH='21' X='185' Y='110' DYZT='宋体' DYZH='10' ZHXH='1'/>"

               + "<DYGSXM XMXH='27' X='57' Y='136' DYZT='宋体' DYZH='10' ZHXH='1'/>"
               + "<DYGSXM XMXH='28' X='162' Y='136' DYZT='宋体' DYZH='10' ZHXH='1'/>"


               + "<DYGSXM XMXH='30' X='163' Y='149' DYZT='宋体' DYZH='10' ZHXH='1'/>"
               
             + s;
        }

        /// <summary>
        /// 获取发票的数据(保存时使用)
        /// </summary>
        /// <returns></returns>
        public override DataSet GetInvoiceContext(long fpkpID)
        {
            // The "1=0" filter matches no rows, so the query gives only the table's columns for
            // building new rows. A null result makes the whole save data null.
            DataSet ds = FPManagement.QueryTable(this.tableCode, "1=0");
            if (ds == null)
            {
                return null;
            }
            DataRow dr = ds.Tables[0].NewRow();
            // Fills the first row from controls whose names begin with txt0, the prefix the
            // designer gives the first project line's fields (txt0GCXMMC, txt0JE, txt0WSPZHM and
            // so on). Each row then gets its own new ID and the invoice's FPKPID.
            FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt0");
            long javaID = FPManagement.GetNewRowID(this.tableCode);
            dr["ID"] = javaID;
            dr["FPKPID"] = fpkpID;
            ds.Tables[0].Rows.Add(dr);

            // A second row is written only when the second project name is filled, even if its
            // code or amount has text.
            if (this.SecondProjectName.Text != string.Empty)
            {
                dr = ds.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt1");
                dr["ID"] = FPManagement.GetNewRowID(this.tableCode);
                dr["FPKPID"] = fpkpID;
                ds.Tables[0].Rows.Add(dr);
            }
            return ds;
        }

        /// <summary>
        /// 获取表名
        /// </summary>
        /// <returns></returns>
        public override string GetTableCode()
        {
            return this.tableCode;
        }

        /// <summary>
        /// 显示发票信息
        /// </summary>
        /// <returns></returns>
        public override void ShowFPDetail(long fpkpID)
        {
            // Loads all context rows for the invoice. Row 0 goes to the txt0 fields, row 1 if
            // present to the txt1 fields, and further rows are not shown. A null or empty result
            // leaves the controls unchanged.
            DataSet ds = FPManagement.QueryTable(this.tableCode, "FPKPID=" + fpkpID.ToString());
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
        /// Shared by both amount editors. It recomputes the total as the first amount plus the
        /// second when that is non-empty; e.g. 1200.5 and 300 give "1500.50". It then writes the
        /// upper-case form. Any conversion error, such as an empty first amount, is swallowed, so
        /// both totals keep their previous text.
        /// </summary>
        private void textEdit1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                decimal amt = Convert.ToDecimal(this.txt0JE.Text);
                if (this.txt1JE.Text != string.Empty)
                {
                    amt += Convert.ToDecimal(this.txt1JE.Text);
                }
                this.TotalAmount.Text = amt.ToString("F2");
                //change the money into upper
                this.UpperCaseTotal.Text = DecimalToUpper.ToUpper(amt);
            }
            catch
            {
            }
        }

        private void txtSFZBR_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing general contractor ("是") forces the subcontractor choice to "否" and locks
            // it. Any other choice re-enables it without changing its value.
            if (this.IsGeneralContractor.Text == "是")
            {
                this.txtSFFBR.Text = "否";
                this.txtSFFBR.Enabled = false;
            }
            else
            {
                this.txtSFFBR.Enabled = true;
            }
        }
        /// <summary>
        /// 载入付款方名称信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConstructionInvoiceControl_Load(object sender, EventArgs e)
        {
            DataSet ds = null;
            // FKFMC_FPS decides how many payer names to offer: 0 loads none, a positive value is
            // passed to GetFKFMC, and a negative value loads every payer.
            if (FPSystemInfo.FKFMC_FPS != 0)
            {
                if (FPSystemInfo.FKFMC_FPS > 0)
                {
                    ds = FPManagement.GetFKFMC(FPSystemInfo.FKFMC_FPS);

                }
                else
                {
                    //显示所有付款方
                    ds = FPManagement.GetFKFMC();
                }
                if (ds != null)
                {
                    // Binds the list and copies column 0 of every row into the auto-complete
                    // source, so typed text is suggested from the same names that PayerName shows
                    // through its FKFMC display member.
                    this.PayerName.DataSource = ds.Tables[0];
                    string[] strs = new string[ds.Tables[0].Rows.Count];
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        string str = ds.Tables[0].Rows[i][0].ToString();
                        strs[i] = str;
                    }
                    if (strs.Length > 0)
                    {
                        this.PayerName.AutoCompleteCustomSource.AddRange(strs);
                    }
                }

            }
            // Clears the selection after binding so the payer field starts empty instead of
            // showing the first loaded name. It runs even when no list was loaded.
            this.PayerName.SelectedIndex = -1;
        }
    }
}
