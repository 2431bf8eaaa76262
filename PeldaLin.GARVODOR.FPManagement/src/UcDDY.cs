/*
 * A user control for an invoice with one required line row and two optional ones, each made of
 * DPHM, DQ, DJ, SFBZ and JE boxes under the prefixes txt0, txt1 and txt2. CheckData gates input,
 * and GetInvoiceContext turns the rows into new records of the table in tableCode, linked by
 * FPKPID. ShowFPDetail loads those records back into the same prefixed boxes. GetPrintData and
 * GetPrintFormat emit matching item lists keyed by XMXH, so each value string meets its position
 * through that number. TextBox_TextChanged keeps txtFPJE and txtUPFPJE in step with the three JE
 * boxes.
 */
using System;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.FPManagement
{
    public partial class UcDDY : UcBase
    {
        /// <summary>
        /// Used for the empty-schema query, new row IDs, the detail query and GetTableCode, so all
        /// reads and writes of this control go to one table.
        /// </summary>
        private string tableCode = "GARVODOR_FP_DDY_CONTEXT";
        public UcDDY()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the base step first, then puts a "-" in front of every non-empty JE box, making the
        /// amounts negative. Each call adds another sign, so a second call on the same text gives
        /// "--".
        /// </summary>
        public override void BeforeOnChongzhang()
        {
            base.BeforeOnChongzhang();
            if (!string.IsNullOrEmpty(txt0JE.Text))
                txt0JE.Text = "-" + txt0JE.Text;
            if (!string.IsNullOrEmpty(txt1JE.Text))
                txt1JE.Text = "-" + txt1JE.Text;
            if (!string.IsNullOrEmpty(txt2JE.Text))
                txt2JE.Text = "-" + txt2JE.Text;
        }

        /// <summary>
        /// Item 120 carries CZYY from the base class. Its position comes from item 120 in
        /// GetCZPrintFormat, and both methods are appended at the end of the full print data and
        /// format.
        /// </summary>
        public string GetCZPrintData()
        {
            return "<DYNRXM XMXH='120' ZHXH='1'>" + CZYY + "</DYNRXM>";
        }

        public string GetCZPrintFormat()
        {
            return "<DYGSXM XMXH='120' X='30' Y='72' DYZT='宋体' DYZH='10' ZHXH='1'/>";
        }

        /// <summary>
        /// 校验票据内容
        /// </summary>
        public override bool CheckData()
        {
            // Row 0 must have all five fields filled. txt0DJ and txt0SFBZ start at "0.00" in the
            // designer, so they pass unless cleared. One shared message is shown whichever field
            // is blank.
            if (InvoiceCheck.TextIsEmpty(txt0DPHM) || InvoiceCheck.TextIsEmpty(txt0DQ) || InvoiceCheck.TextIsEmpty(txt0DJ) || InvoiceCheck.TextIsEmpty(txt0SFBZ) || InvoiceCheck.TextIsEmpty(txt0JE))
            {
                MessageBox.Show("该项不能为空！");
                return false;
            }
            // A blank ticket number and amount means this row is left out of validation and saving.
            if (txt1DPHM.Text != string.Empty || txt1JE.Text != string.Empty)
            {
                // Typing either the DPHM or the JE of row 1 makes all five of its fields required.
                // txt1DJ and txt1SFBZ have no default value, so they must be typed.
                if (InvoiceCheck.TextIsEmpty(txt1DPHM) || InvoiceCheck.TextIsEmpty(txt1DQ) || InvoiceCheck.TextIsEmpty(txt1DJ) || InvoiceCheck.TextIsEmpty(txt1SFBZ) || InvoiceCheck.TextIsEmpty(txt1JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            // Row 2 follows the same rule as row 1.
            if (txt2DPHM.Text != string.Empty || txt2JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(txt2DPHM) || InvoiceCheck.TextIsEmpty(txt2DQ) || InvoiceCheck.TextIsEmpty(txt2DJ) || InvoiceCheck.TextIsEmpty(txt2SFBZ) || InvoiceCheck.TextIsEmpty(txt2JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 获得打印数据
        /// </summary>
        public override string GetPrintData()
        {
            // Items 13 to 34 carry the box texts in this fixed order, and items 35 to 46 carry
            // fixed caption text. Text is concatenated as it stands, with no escaping.
            string data =
                "<DYNRXM XMXH='13' ZHXH='1'>" + txtDWMC.Text +
                "</DYNRXM><DYNRXM XMXH='14' ZHXH='1'>" + txtDDRQ.Text +
                "</DYNRXM><DYNRXM XMXH='15' ZHXH='1'>" + txtSDRQ.Text +
                "</DYNRXM><DYNRXM XMXH='16' ZHXH='1'>" + txt0DPHM.Text +
                "</DYNRXM><DYNRXM XMXH='17' ZHXH='1'>" + txt0DQ.Text +
                "</DYNRXM><DYNRXM XMXH='18' ZHXH='1'>" + txt0DJ.Text +
                "</DYNRXM><DYNRXM XMXH='19' ZHXH='1'>" + txt0SFBZ.Text +
                "</DYNRXM><DYNRXM XMXH='20' ZHXH='1'>" + txt0JE.Text;
            // Rows 1 and 2 (items 21 to 30) are always written, so a blank row prints empty
            // strings.
            data += "</DYNRXM><DYNRXM XMXH='21' ZHXH='1'>" + txt1DPHM.Text +
                    "</DYNRXM><DYNRXM XMXH='22' ZHXH='1'>" + txt1DQ.Text +
                    "</DYNRXM><DYNRXM XMXH='23' ZHXH='1'>" + txt1DJ.Text +
                    "</DYNRXM><DYNRXM XMXH='24' ZHXH='1'>" + txt1SFBZ.Text +
                    "</DYNRXM><DYNRXM XMXH='25' ZHXH='1'>" + txt1JE.Text;
            data += "</DYNRXM><DYNRXM XMXH='26' ZHXH='1'>" + txt2DPHM.Text +
                    "</DYNRXM><DYNRXM XMXH='27' ZHXH='1'>" + txt2DQ.Text +
                    "</DYNRXM><DYNRXM XMXH='28' ZHXH='1'>" + txt2DJ.Text +
                    "</DYNRXM><DYNRXM XMXH='29' ZHXH='1'>" + txt2SFBZ.Text +
                    "</DYNRXM><DYNRXM XMXH='30' ZHXH='1'>" + txt2JE.Text;
            data += "</DYNRXM><DYNRXM XMXH='31' ZHXH='1'>" + txtJKFS.Text +
                    "</DYNRXM><DYNRXM XMXH='32' ZHXH='1'>" + txtUPFPJE.Text +
                    "</DYNRXM><DYNRXM XMXH='33' ZHXH='1'>" + txtFPJE.Text +
                    "</DYNRXM><DYNRXM XMXH='34' ZHXH='1'>" + txtBZ.Text +
                    "</DYNRXM><DYNRXM XMXH='35' ZHXH='1'>当物名称：</DYNRXM>" +
                    "<DYNRXM XMXH='36' ZHXH='1'>典当日期：</DYNRXM>" +
                    "<DYNRXM XMXH='37' ZHXH='1'>赎当日期：</DYNRXM>" +
                    "<DYNRXM XMXH='38' ZHXH='1'>当票号码</DYNRXM>" +
                    "<DYNRXM XMXH='39' ZHXH='1'>当期</DYNRXM>" +
                    "<DYNRXM XMXH='40' ZHXH='1'>当价</DYNRXM>" +
                    "<DYNRXM XMXH='41' ZHXH='1'>收费标准</DYNRXM>" +
                    "<DYNRXM XMXH='42' ZHXH='1'>金额</DYNRXM>" +
                    "<DYNRXM XMXH='43' ZHXH='1'>缴款方式：</DYNRXM>" +
                    "<DYNRXM XMXH='44' ZHXH='1'>备注：</DYNRXM>" +
                    "<DYNRXM XMXH='45' ZHXH='1'>金额(大写)：</DYNRXM>" +
                    "<DYNRXM XMXH='46' ZHXH='1'>金额(小写)：</DYNRXM>";
            data += GetCZPrintData();
            return data;
        }

        /// <summary>
        /// 获得打印格式
        /// </summary>
        public override string GetPrintFormat()
        {
            // Line rows sit at Y=54, 59 and 64, five units apart, under captions at Y=49. They
            // share the column X values 30, 60, 80, 105 and 135, so a new row needs Y=69, which
            // would collide with items 31, 34, 43 and 44 at Y=68.
            string format =
                "<DYGSXM XMXH='13' X='50' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='14' X='50' Y='44' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='15' X='110' Y='44' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='16' X='30' Y='54' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='17' X='60' Y='54' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='18' X='80' Y='54' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='19' X='105' Y='54' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='20' X='135' Y='54' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='21' X='30' Y='59' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='22' X='60' Y='59' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='23' X='80' Y='59' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='24' X='105' Y='59' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='25' X='135' Y='59' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='26' X='30' Y='64' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='27' X='60' Y='64' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='28' X='80' Y='64' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='29' X='105' Y='64' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='30' X='135' Y='64' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='31' X='50' Y='68' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='32' X='52' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='33' X='141' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='34' X='102' Y='68' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='35' X='30' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='36' X='30' Y='44' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='37' X='90' Y='44' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='38' X='30' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='39' X='60' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='40' X='80' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='41' X='105' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='42' X='135' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='43' X='30' Y='68' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='44' X='85' Y='68' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='45' X='30' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='46' X='118' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            return format + GetCZPrintFormat();
        }

        /// <summary>
        /// 获得票据上下文
        /// </summary>
        public override System.Data.DataSet GetInvoiceContext(long fpkpID)
        {
            // The filter "1=0" returns no rows but gives a table with the target schema to fill. A
            // null result is passed on as null.
            System.Data.DataSet ds = FPManagement.QueryTable(tableCode, "1=0");
            if (ds == null)
                return null;

            System.Data.DataRow row = ds.Tables[0].NewRow();
            // The boxes named with the "txt0" prefix fill the row's columns. Each row then gets
            // its own new ID and the caller's FPKPID before being added.
            FPManagement.SetTextBoxToDataRow(Controls, row, "txt0");
            long id = FPManagement.GetNewRowID(tableCode);
            row["ID"] = id;
            row["FPKPID"] = fpkpID;
            ds.Tables[0].Rows.Add(row);

            // Unlike CheckData, which also looks at JE, a row is saved here only when its DPHM
            // text is non-empty. A row with only a JE typed is validated but not stored.
            if (txt1DPHM.Text != string.Empty)
            {
                row = ds.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(Controls, row, "txt1");
                id = FPManagement.GetNewRowID(tableCode);
                row["ID"] = id;
                row["FPKPID"] = fpkpID;
                ds.Tables[0].Rows.Add(row);
            }

            if (txt2DPHM.Text != string.Empty)
            {
                row = ds.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(Controls, row, "txt2");
                id = FPManagement.GetNewRowID(tableCode);
                row["ID"] = id;
                row["FPKPID"] = fpkpID;
                ds.Tables[0].Rows.Add(row);
            }
            return ds;
        }

        /// <summary>
        /// 显示票据详细
        /// </summary>
        public override void ShowFPDetail(long fpkpID)
        {
            // The records of one invoice are spread over the boxes in the order the query returns
            // them. Rows beyond the third are ignored, and with no rows the boxes keep their
            // current text.
            System.Data.DataSet ds = FPManagement.QueryTable(tableCode, "FPKPID=" + fpkpID);
            if (ds == null)
                return;

            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0] != null)
                    FPManagement.SetDataRowToTextBox(Controls, ds.Tables[0].Rows[0], "txt0");
                if (ds.Tables[0].Rows.Count > 1)
                    FPManagement.SetDataRowToTextBox(Controls, ds.Tables[0].Rows[1], "txt1");
                if (ds.Tables[0].Rows.Count > 2)
                    FPManagement.SetDataRowToTextBox(Controls, ds.Tables[0].Rows[2], "txt2");
            }
        }

        /// <summary>
        /// 获得票据表名
        /// </summary>
        public override string GetTableCode()
        {
            return tableCode;
        }

        /// <summary>
        /// 修改票币合计金额和大写金额
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // Example: txt0JE "12.50", txt1JE "7.5" and txt2JE empty give 20.00, and txtFPJE shows
            // "20.00". That text is parsed again to fill the uppercase box. Row 0 is parsed
            // without an empty check, so a blank or partial txt0JE throws. The empty catch then
            // leaves both total boxes at their previous values.
            try
            {
                decimal fpje = Convert.ToDecimal(txt0JE.Text);
                if (txt1JE.Text != string.Empty)
                    fpje += Convert.ToDecimal(txt1JE.Text);
                if (txt2JE.Text != string.Empty)
                    fpje += Convert.ToDecimal(txt2JE.Text);
                txtFPJE.Text = fpje.ToString("F2");

                decimal dec = Convert.ToDecimal(txtFPJE.Text);
                txtUPFPJE.Text = DecimalToUpper.ToUpper(dec);
            }
            catch
            {
            }
        }

        private void UcDDY_Load(object sender, EventArgs e)
        {
            // Both date boxes start at today each time the control loads.
            FPManagement.SetDateBox(txtDDRQ, DateTime.Today);
            FPManagement.SetDateBox(txtSDRQ, DateTime.Today);
        }

        /// <summary>
        /// Both date boxes share this handler. Only U+FF10 to U+FF19 are dropped, so ASCII digits
        /// still reach the date mask.
        /// </summary>
        private void txtDDRQ_KeyPress(object sender, KeyPressEventArgs e)    //限制输入全角数字
        {
            if ((e.KeyChar >= (Char)0xFF10) && (e.KeyChar <= (Char)0XFF19))
                e.Handled = true;
        }
    }
}
