/*
 * Fills, checks, stores, reloads and prints a four-row fee table, plus a payment-method choice and
 * the total in figures and in words. Each row holds item, work site, goods, unit, distance, billed
 * quantity, unit price and amount. Every value change in a quantity, price or amount editor runs
 * TextBox_TextChanged. For a new bill it refigures that row's amount as quantity times price, and
 * in every mode it refigures both totals. CheckData sets which rows must be complete,
 * GetInvoiceContext turns the filled rows into table rows keyed to one invoice ID, and
 * ShowFPDetail loads such rows back into the editors by position. GetPrintData and GetPrintFormat
 * emit matching item numbers: one carries the text, the other its place and font.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors;


namespace PeldaLin.GARVODOR.FPManagement
{
    public partial class UcZXBY : UcBase
    {
        /// <summary>
        /// Table name used for the empty-schema query, for new row IDs, for reloading rows by
        /// invoice ID, and as the value GetTableCode hands to the base class.
        /// </summary>
        private string tableCode = "GARVODOR_FP_ZXBY_CONTEXT";
        public UcZXBY()
        {
            // The designer sets each editor's starting EditValue before it attaches the
            // EditValueChanged handler, so building the control does not run TextBox_TextChanged.
            // The total box keeps its designer text "0.00" until the first edit.
            InitializeComponent();
        }

        /// <summary>
        /// Negates the stored amounts when the bill is being charged back. It prefixes "-" to every
        /// non-empty amount text, so "12.50" becomes "-12.50", and row 0's default "0.00" becomes
        /// "-0.00". Empty amounts in rows 1 to 3 are left empty.
        /// </summary>
        public override void BeforeOnChongzhang()
        {
            // The base step runs first, before any amount text here is changed.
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


        #region 冲账

        /// <summary>
        /// Print item 120 carries the base class's CZYY text. Its position comes from
        /// GetCZPrintFormat through the same item number, and both are appended last to the main
        /// print strings.
        /// </summary>
        public string GetCZPrintData()
        {
            return "<DYNRXM XMXH='120' ZHXH='1'>" + CZYY + "</DYNRXM>";
        }

        #endregion
        /// <summary>
        /// 获取冲账打印格式
        /// </summary>
        /// <returns></returns>
        public string GetCZPrintFormat()
        {
            // Places item 120 at X 62, Y 68 in 10-point SimSun (宋体), the same line and font size
            // as the payment-method items 46 and 57.
            return "<DYGSXM XMXH='120' X='62' Y='68' DYZT='宋体' DYZH='10' ZHXH='1'/>";

        }

        /// <summary>
        /// 数据有效性校验
        /// </summary>
        /// <returns></returns>
        public override bool CheckData()
        {
            // Row 0 is always required: any empty field among its eight editors shows the message
            // and fails the whole check. Checks stop at the first empty field.
            if (InvoiceCheck.TextIsEmpty(txt0XM) || InvoiceCheck.TextIsEmpty(txt0ZYDD) || InvoiceCheck.TextIsEmpty(txt0HWMC) ||
                InvoiceCheck.TextIsEmpty(txt0DW) || InvoiceCheck.TextIsEmpty(txt0JL) || InvoiceCheck.TextIsEmpty(txt0JFSL) || 
                InvoiceCheck.TextIsEmpty(txt0DJ) || InvoiceCheck.TextIsEmpty(txt0JE))
            {
                MessageBox.Show("该项不能为空！");
                return false;
            }

            // Rows 1 to 3 are checked when their item name is filled or their amount counts in the
            // total, so no amount in the total is left out of the saved rows.
            if (txt1XM.Text != string.Empty || Utility.ToDecimal(txt1JE.Text) != 0)
            {
                if (InvoiceCheck.TextIsEmpty(txt1XM) || InvoiceCheck.TextIsEmpty(txt1ZYDD) || InvoiceCheck.TextIsEmpty(txt1HWMC) ||
                    InvoiceCheck.TextIsEmpty(txt1DW) || InvoiceCheck.TextIsEmpty(txt1JL) || InvoiceCheck.TextIsEmpty(txt1JFSL) ||
                    InvoiceCheck.TextIsEmpty(txt1DJ) || InvoiceCheck.TextIsEmpty(txt1JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }

            if (txt2XM.Text != string.Empty || Utility.ToDecimal(txt2JE.Text) != 0)
            {
                if (InvoiceCheck.TextIsEmpty(txt2XM) || InvoiceCheck.TextIsEmpty(txt2ZYDD) || InvoiceCheck.TextIsEmpty(txt2HWMC) ||
                    InvoiceCheck.TextIsEmpty(txt2DW) || InvoiceCheck.TextIsEmpty(txt2JL) || InvoiceCheck.TextIsEmpty(txt2JFSL) ||
                    InvoiceCheck.TextIsEmpty(txt2DJ) || InvoiceCheck.TextIsEmpty(txt2JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }

            if (txt3XM.Text != string.Empty || Utility.ToDecimal(txt3JE.Text) != 0)
            {
                if (InvoiceCheck.TextIsEmpty(txt3XM) || InvoiceCheck.TextIsEmpty(txt3ZYDD) || InvoiceCheck.TextIsEmpty(txt3HWMC) ||
                    InvoiceCheck.TextIsEmpty(txt3DW) || InvoiceCheck.TextIsEmpty(txt3JL) || InvoiceCheck.TextIsEmpty(txt3JFSL) || 
                    InvoiceCheck.TextIsEmpty(txt3DJ) || InvoiceCheck.TextIsEmpty(txt3JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }

            // Reached only when row 0 is complete and each of rows 1 to 3 is either complete or
            // has neither an item name nor a non-zero amount.
            return true;
        }

        /// <summary>
        /// Field items are numbered row by row and column by column: row r, column c gets 13 + 8r +
        /// c. For example, row 2's unit price (column 6) is 13 + 16 + 6 = 35. Items 46 to 48 carry
        /// the payment method and both totals, and items 49 to 69 carry fixed caption text. Every
        /// number here must match one in GetPrintFormat, and editor text is concatenated into the
        /// markup as it stands.
        /// </summary>
        public override string GetPrintData()
        {
            return "<DYNRXM XMXH='13' ZHXH='1'>" + txt0XM.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='14' ZHXH='1'>" + txt0ZYDD.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='15' ZHXH='1'>" + txt0HWMC.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='16' ZHXH='1'>" + txt0DW.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='17' ZHXH='1'>" + txt0JL.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='18' ZHXH='1'>" + txt0JFSL.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='19' ZHXH='1'>" + txt0DJ.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='20' ZHXH='1'>" + txt0JE.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='21' ZHXH='1'>" + txt1XM.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='22' ZHXH='1'>" + txt1ZYDD.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='23' ZHXH='1'>" + txt1HWMC.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='24' ZHXH='1'>" + txt1DW.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='25' ZHXH='1'>" + txt1JL.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='26' ZHXH='1'>" + txt1JFSL.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='27' ZHXH='1'>" + txt1DJ.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='28' ZHXH='1'>" + txt1JE.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='29' ZHXH='1'>" + txt2XM.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='30' ZHXH='1'>" + txt2ZYDD.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='31' ZHXH='1'>" + txt2HWMC.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='32' ZHXH='1'>" + txt2DW.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='33' ZHXH='1'>" + txt2JL.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='34' ZHXH='1'>" + txt2JFSL.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='35' ZHXH='1'>" + txt2DJ.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='36' ZHXH='1'>" + txt2JE.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='37' ZHXH='1'>" + txt3XM.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='38' ZHXH='1'>" + txt3ZYDD.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='39' ZHXH='1'>" + txt3HWMC.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='40' ZHXH='1'>" + txt3DW.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='41' ZHXH='1'>" + txt3JL.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='42' ZHXH='1'>" + txt3JFSL.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='43' ZHXH='1'>" + txt3DJ.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='44' ZHXH='1'>" + txt3JE.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='46' ZHXH='1'>" + txtJKFS.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='47' ZHXH='1'>" + txtUPFPJE.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='48' ZHXH='1'>" + txtFPJE.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='49' ZHXH='1'>项目</DYNRXM>" +
                "<DYNRXM XMXH='50' ZHXH='1'>作业地点</DYNRXM>" +
                "<DYNRXM XMXH='51' ZHXH='1'>货物名称</DYNRXM>" +
                "<DYNRXM XMXH='52' ZHXH='1'>单位</DYNRXM>" +
                "<DYNRXM XMXH='53' ZHXH='1'>距离</DYNRXM>" +
                "<DYNRXM XMXH='54' ZHXH='1'>计费数量</DYNRXM>" +
                "<DYNRXM XMXH='55' ZHXH='1'>单价</DYNRXM>" +
                "<DYNRXM XMXH='56' ZHXH='1'>金额</DYNRXM>" +
                "<DYNRXM XMXH='57' ZHXH='1'>缴款方式：</DYNRXM>" +
                "<DYNRXM XMXH='58' ZHXH='1'>金额(大写)：</DYNRXM>" +
                "<DYNRXM XMXH='69' ZHXH='1'>金额(小写)：</DYNRXM>" + GetCZPrintData();
        }

        /// <summary>
        /// Each DYGSXM entry places the item with the same XMXH at X and Y, with font DYZT and size
        /// DYZH. The four field rows sit at Y 48, 52, 56 and 60 under the captions at Y 43. Each of
        /// the eight columns keeps one X across all rows, from 30 to 149.
        /// </summary>
        public override string GetPrintFormat()
        {
            return "<DYGSXM XMXH='13' X='30' Y='48' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='14' X='48' Y='48' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='15' X='65' Y='48' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='16' X='85' Y='48' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='17' X='100' Y='48' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='18' X='115' Y='48' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='19' X='132' Y='48' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='20' X='149' Y='48' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='21' X='30' Y='52' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='22' X='48' Y='52' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='23' X='65' Y='52' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='24' X='85' Y='52' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='25' X='100' Y='52' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='26' X='115' Y='52' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='27' X='132' Y='52' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='28' X='149' Y='52' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='29' X='30' Y='56' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='30' X='48' Y='56' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='31' X='65' Y='56' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='32' X='85' Y='56' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='33' X='100' Y='56' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='34' X='115' Y='56' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='35' X='132' Y='56' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='36' X='149' Y='56' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='37' X='30' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='38' X='48' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='39' X='65' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='40' X='85' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='41' X='100' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='42' X='115' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='43' X='132' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='44' X='149' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='46' X='50' Y='68' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='47' X='52' Y='73' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='48' X='140' Y='73' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "<DYGSXM XMXH='49' X='30' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='50' X='48' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='51' X='65' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='52' X='85' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='53' X='100' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='54' X='115' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='55' X='132' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='56' X='149' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='57' X='30' Y='68' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='58' X='30' Y='73' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='69' X='119' Y='73' DYZT='宋体' DYZH='10' ZHXH='1'/>" + GetCZPrintFormat();
        }

        /// <summary>
        /// 返回对应的内容表
        /// </summary>
        /// <returns></returns>
        public override DataSet GetInvoiceContext(Int64 fpkpID)
        {
            //返回内容表结构的空数据集
            DataSet dsContext = FPManagement.QueryTable(tableCode, "1=0");
            
            // When the schema query yields no data set, nothing is built and null is returned to
            // the caller.
            if (dsContext == null)
            {
                return null;
            }

            // Row 0 is always added, whatever its contents, since CheckData requires it to be
            // complete.
            DataRow dr = dsContext.Tables[0].NewRow();
            FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt0");
            // Each stored row gets its own ID from GetNewRowID, and FPKPID ties every row to the
            // invoice passed in.
            Int64 id = FPManagement.GetNewRowID(tableCode);
            dr["ID"] = id;
            dr["FPKPID"] = fpkpID;

            dsContext.Tables[0].Rows.Add(dr);

            // A row is saved only when its item name is filled; CheckData refuses one whose
            // amount counts in the total without it.
            if (txt1XM.Text!=string.Empty)
            {
                dr = dsContext.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt1");
                dr["ID"] = FPManagement.GetNewRowID(tableCode);
                dr["FPKPID"] = fpkpID;

                dsContext.Tables[0].Rows.Add(dr);
            }

            // This ID is drawn before the check on row 2's item name, so GetNewRowID is called
            // here even when row 2 is not added.
            id = FPManagement.GetNewRowID(tableCode);
            if (txt2XM.Text!=string.Empty)
            {
                dr = dsContext.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt2");
                dr["ID"] = id;
                dr["FPKPID"] = fpkpID;

                dsContext.Tables[0].Rows.Add(dr);
            }

            if (txt3XM.Text!=string.Empty)
            {
                dr = dsContext.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt3");
                dr["ID"] = FPManagement.GetNewRowID(tableCode);
                dr["FPKPID"] = fpkpID;

                dsContext.Tables[0].Rows.Add(dr);
            }

            // Holds one to four rows, in row order 0, 1, 2, 3 with unfilled rows left out.
            return dsContext;
        }

        public override string GetTableCode()
        {
            // Lets the base class reach the same table this control reads and writes.
            return this.tableCode;
        }

        /// <summary>
        /// 显示发票明细信息
        /// </summary>
        /// <param name="fpkpID"></param>
        public override void ShowFPDetail(Int64 fpkpID)
        {
            // Fetches every stored row of the given invoice from the table.
            DataSet dsContext = FPManagement.QueryTable(tableCode, "FPKPID=" + fpkpID.ToString());

            if (dsContext == null)
            {
                // With no data set, the editors keep whatever they already show.
                return ;
            }
            // Rows go to editor rows by their position in the result, not by any stored column.
            // The first fills row 0, the second row 1, and so on. A saved set that skipped row 1
            // therefore reloads its next row into row 1's editors. Rows past the fourth are
            // ignored, and an empty result leaves the editors unchanged.
            if (dsContext.Tables[0].Rows.Count > 0)
            {
                FPManagement.SetDataRowToTextBox(this.Controls, dsContext.Tables[0].Rows[0], "txt0");

                if (dsContext.Tables[0].Rows.Count>1)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, dsContext.Tables[0].Rows[1], "txt1");
                }

                if(dsContext.Tables[0].Rows.Count>2)
                { 
                FPManagement.SetDataRowToTextBox(this.Controls, dsContext.Tables[0].Rows[2], "txt2");
                }

                if (dsContext.Tables[0].Rows.Count>3)
                { 
                FPManagement.SetDataRowToTextBox(this.Controls, dsContext.Tables[0].Rows[3], "txt3");
            }
        }
        }
      

      

        /// <summary>
        /// Shared EditValueChanged handler of all twelve quantity, price and amount editors.
        /// Setting an amount here raises the same event again with that amount editor as sender.
        /// That second pass matches no case, so it only re-sums the totals.
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // Index i in this array is row i's amount editor. The switch below picks the index,
            // and the summing loop reads all four.
            TextEdit[] texts = { txt0JE, txt1JE, txt2JE, txt3JE };

            // Amounts are figured from quantity and price only for a new bill. In other modes the
            // amounts stay as shown and only the totals are refigured.
            if (FP_TYPE == FPBillType.New)
            {
                //每行数量输入对金额计算
                string curName = (sender as TextEdit).Name;
                string strJfsl = string.Empty, strDj = string.Empty;
                // Stays -1 when the sender is an amount editor, so no amount is overwritten.
                int cp = -1;
                switch (curName)
                {
                    case "txt0JFSL":
                    case "txt0DJ":
                        strJfsl = txt0JFSL.Text;
                        strDj = txt0DJ.Text;
                        cp = 0;
                        break;
                    case "txt1JFSL":
                    case "txt1DJ":
                        strJfsl = txt1JFSL.Text;
                        strDj = txt1DJ.Text;
                        cp = 1;
                        break;
                    case "txt2JFSL":
                    case "txt2DJ":
                        strJfsl = txt2JFSL.Text;
                        strDj = txt2DJ.Text;
                        cp = 2;
                        break;
                    case "txt3JFSL":
                    case "txt3DJ":
                        strJfsl = txt3JFSL.Text;
                        strDj = txt3DJ.Text;
                        cp = 3;
                        break;
                }
                if (cp >= 0)
                {
                    // Product written with two decimals. For example, quantity "2.50" and price
                    // "3.00" give 7.50, shown as "7.50".
                    texts[cp].Text = (Utility.ToDecimal(strJfsl) * Utility.ToDecimal(strDj)).ToString("F2");
                }
            }

            // Total is the sum of the four amount texts as read by Utility.ToDecimal. For example,
            // 7.50 + 12.00 + 0 + 0 gives 19.50. Amounts negated by BeforeOnChongzhang add in with
            // their sign.
            decimal fpje = 0.0M;
            for (int i = 0; i < 4; i++)
            {
                fpje += Utility.ToDecimal(texts[i].Text);
            }

            // The figure total is written with two decimals, and the same decimal value feeds the
            // total in words on the next line.
            txtFPJE.Text = fpje.ToString("F2");

            //转换为大写金额
            txtUPFPJE.Text = DecimalToUpper.ToUpper(fpje);
        }
    }
}
