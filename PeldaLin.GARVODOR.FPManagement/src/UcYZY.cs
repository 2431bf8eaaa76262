/*
 * Lets the user enter up to four charge lines (service type, quantity, postage, other fee and
 * amount), a payment method and a running total shown in figures and in words. Each edit to a fee
 * editor goes through TextBox_TextChanged. For new bills it first rewrites that line's amount, and
 * for every bill it then recomputes the total in txtFPJE and txtUPFPJE. CheckData gates the lines.
 * GetInvoiceContext then builds one row per kept line in the table named by tableCode, keyed to
 * the invoice ID, and ShowFPDetail reads such rows back into the boxes by position. GetPrintData
 * and GetPrintFormat emit item lists that pair up by item number, and the reversal step prefixes a
 * minus sign to the fee boxes after the base reversal step.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// Entry panel for up to four charge lines. Line 0 is always used; lines 1 to 3 count only when
    /// their service-type box has text, and that rule is shared by CheckData and GetInvoiceContext.
    /// </summary>
    public class UcYZY : UcBase
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and the check in
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Payment method combo. It starts on the first of its three items and is printed as item
        /// 33.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit txtJKFS;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// Read-only total in figures, written only by TextBox_TextChanged in F2 form and printed
        /// as item 35.
        /// </summary>
        public System.Windows.Forms.TextBox txtFPJE;
        /// <summary>
        /// Read-only total in words, produced by DecimalToUpper from the text of txtFPJE and
        /// printed as item 34.
        /// </summary>
        public System.Windows.Forms.TextBox txtUPFPJE;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txt0YWZL;
        private System.Windows.Forms.TextBox txt1YWZL;
        private System.Windows.Forms.TextBox txt2YWZL;
        private System.Windows.Forms.TextBox txt3YWZL;
        private DevExpress.XtraEditors.TextEdit txt0YF;
        private DevExpress.XtraEditors.TextEdit txt0QTF;
        private DevExpress.XtraEditors.TextEdit txt0JE;
        private DevExpress.XtraEditors.TextEdit txt1YF;
        private DevExpress.XtraEditors.TextEdit txt1QTF;
        private DevExpress.XtraEditors.TextEdit txt1JE;
        private DevExpress.XtraEditors.TextEdit txt2YF;
        private DevExpress.XtraEditors.TextEdit txt2QTF;
        private DevExpress.XtraEditors.TextEdit txt2JE;
        private DevExpress.XtraEditors.TextEdit txt3YF;
        private DevExpress.XtraEditors.TextEdit txt3QTF;
        private DevExpress.XtraEditors.TextEdit txt3JE;
        /// <summary>
        /// Quantity editors take whole numbers only. They have no change handler, so they never
        /// enter any sum.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt0SL;
        private DevExpress.XtraEditors.TextEdit txt1SL;
        private DevExpress.XtraEditors.TextEdit txt2SL;
        private DevExpress.XtraEditors.TextEdit txt3SL;
        /// <summary>
        /// Table that stores one row per filled charge line. GetTableCode also exposes this name to
        /// callers.
        /// </summary>
        private string tableCode = "GARVODOR_FP_YZY_CONTEXT";

        public UcYZY()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reversal negates every non-empty postage, other-fee and amount field by prefixing "-" to
        /// its text. Empty fields stay empty. Each change to a YF or QTF box fires
        /// TextBox_TextChanged, so JE boxes and totals are recomputed between steps.
        /// </summary>
        public override void BeforeOnChongzhang()
        {
            base.BeforeOnChongzhang();
            // Example: "12.50" becomes "-12.50". The text is set in code, but the editor still
            // raises EditValueChanged as it would for a typed edit.
            if (txt0YF.Text != string.Empty)
            {
                txt0YF.Text = "-" + txt0YF.Text;
            }

            if (txt0QTF.Text != string.Empty)
            {
                txt0QTF.Text = "-" + txt0QTF.Text;
            }

            if (txt0JE.Text != string.Empty)
            {
                txt0JE.Text = "-" + txt0JE.Text;
            }

            if (txt1YF.Text != string.Empty)
            {
                txt1YF.Text = "-" + txt1YF.Text;
            }

            if (txt1QTF.Text != string.Empty)
            {
                txt1QTF.Text = "-" + txt1QTF.Text;
            }

            if (txt1JE.Text != string.Empty)
            {
                txt1JE.Text = "-" + txt1JE.Text;
            }

            if (txt2YF.Text != string.Empty)
            {
                txt2YF.Text = "-" + txt2YF.Text;
            }

            if (txt2QTF.Text != string.Empty)
            {
                txt2QTF.Text = "-" + txt2QTF.Text;
            }

            if (txt2JE.Text != string.Empty)
            {
                txt2JE.Text = "-" + txt2JE.Text;
            }

            if (txt3YF.Text != string.Empty)
            {
                txt3YF.Text = "-" + txt3YF.Text;
            }

            if (txt3QTF.Text != string.Empty)
            {
                txt3QTF.Text = "-" + txt3QTF.Text;
            }

            if (txt3JE.Text != string.Empty)
            {
                txt3JE.Text = "-" + txt3JE.Text;
            }
        }

        /// <summary>
        /// Prints the reversal reason (CZYY) as item 120.
        /// </summary>
        public string GetCZPrintData()
        {
            // Appended to both the print data and the print format, so this item and its position
            // always travel together.
            return "<DYNRXM XMXH='120' ZHXH='1'>" + this.CZYY + "</DYNRXM>";
        }

        /// <summary>
        /// Layout for item 120, on the same row (Y 71) as the payment method.
        /// </summary>
        public string GetCZPrintFormat()
        {
            // Places item 120 12 units to the right of the payment method, which is item 33 at X
            // 50.
            return "<DYGSXM XMXH='120' X='62' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/>";
        }

        public override bool CheckData()
        {
            // Line 0 is always required in full. Lines 1 to 3 are checked when their service type
            // or amount is filled, so a line whose amount counts in the total cannot pass without
            // the service type GetInvoiceContext needs to save it.
            if (InvoiceCheck.TextIsEmpty(this.txt0YWZL) || InvoiceCheck.TextIsEmpty(this.txt0SL) || InvoiceCheck.TextIsEmpty(this.txt0YF) || InvoiceCheck.TextIsEmpty(this.txt0QTF) || InvoiceCheck.TextIsEmpty(this.txt0JE))
            {
                // The message gives neither the field nor the line that is empty.
                MessageBox.Show("该项不能为空！");
                return false;
            }

            if (this.txt1YWZL.Text != string.Empty || this.txt1JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(this.txt1YWZL) || InvoiceCheck.TextIsEmpty(this.txt1SL) || InvoiceCheck.TextIsEmpty(this.txt1YF) || InvoiceCheck.TextIsEmpty(this.txt1QTF) || InvoiceCheck.TextIsEmpty(this.txt1JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }

            if (this.txt2YWZL.Text != string.Empty || this.txt2JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(this.txt2YWZL) || InvoiceCheck.TextIsEmpty(this.txt2SL) || InvoiceCheck.TextIsEmpty(this.txt2YF) || InvoiceCheck.TextIsEmpty(this.txt2QTF) || InvoiceCheck.TextIsEmpty(this.txt2JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }

            if (this.txt3YWZL.Text != string.Empty || this.txt3JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(this.txt3YWZL) || InvoiceCheck.TextIsEmpty(this.txt3SL) || InvoiceCheck.TextIsEmpty(this.txt3YF) || InvoiceCheck.TextIsEmpty(this.txt3QTF) || InvoiceCheck.TextIsEmpty(this.txt3JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Empty lines still send their five items with empty text. GetCZPrintData is appended on
        /// every call, whatever CZYY holds.
        /// </summary>
        public override string GetPrintData()
        {
            // Each DYNRXM item pairs with the DYGSXM item of the same XMXH in GetPrintFormat.
            // Items 13 to 32 are the four lines, five fields each, row by row. Items 33 to 35 are
            // payment method, amount in words and amount in figures. Items 36 to 43 are fixed
            // captions. Adding or removing a field here needs the matching entry there.
            return "<DYNRXM XMXH='13' ZHXH='1'>" + this.txt0YWZL.Text + "</DYNRXM><DYNRXM XMXH='14' ZHXH='1'>" + this.txt0SL.Text + "</DYNRXM><DYNRXM XMXH='15' ZHXH='1'>" + this.txt0YF.Text + "</DYNRXM><DYNRXM XMXH='16' ZHXH='1'>" + this.txt0QTF.Text + "</DYNRXM><DYNRXM XMXH='17' ZHXH='1'>" + this.txt0JE.Text + "</DYNRXM><DYNRXM XMXH='18' ZHXH='1'>" + this.txt1YWZL.Text + "</DYNRXM><DYNRXM XMXH='19' ZHXH='1'>" + this.txt1SL.Text + "</DYNRXM><DYNRXM XMXH='20' ZHXH='1'>" + this.txt1YF.Text + "</DYNRXM><DYNRXM XMXH='21' ZHXH='1'>" + this.txt1QTF.Text + "</DYNRXM><DYNRXM XMXH='22' ZHXH='1'>" + this.txt1JE.Text + "</DYNRXM><DYNRXM XMXH='23' ZHXH='1'>" + this.txt2YWZL.Text + "</DYNRXM><DYNRXM XMXH='24' ZHXH='1'>" + this.txt2SL.Text + "</DYNRXM><DYNRXM XMXH='25' ZHXH='1'>" + this.txt2YF.Text + "</DYNRXM><DYNRXM XMXH='26' ZHXH='1'>" + this.txt2QTF.Text + "</DYNRXM><DYNRXM XMXH='27' ZHXH='1'>" + this.txt2JE.Text + "</DYNRXM><DYNRXM XMXH='28' ZHXH='1'>" + this.txt3YWZL.Text + "</DYNRXM><DYNRXM XMXH='29' ZHXH='1'>" + this.txt3SL.Text + "</DYNRXM><DYNRXM XMXH='30' ZHXH='1'>" + this.txt3YF.Text + "</DYNRXM><DYNRXM XMXH='31' ZHXH='1'>" + this.txt3QTF.Text + "</DYNRXM><DYNRXM XMXH='32' ZHXH='1'>" + this.txt3JE.Text + "</DYNRXM><DYNRXM XMXH='33' ZHXH='1'>" + this.txtJKFS.Text + "</DYNRXM><DYNRXM XMXH='34' ZHXH='1'>" + this.txtUPFPJE.Text + "</DYNRXM><DYNRXM XMXH='35' ZHXH='1'>" + this.txtFPJE.Text + "</DYNRXM><DYNRXM XMXH='36' ZHXH='1'>业务种类</DYNRXM><DYNRXM XMXH='37' ZHXH='1'>数量</DYNRXM><DYNRXM XMXH='38' ZHXH='1'>邮费</DYNRXM><DYNRXM XMXH='39' ZHXH='1'>其他费</DYNRXM><DYNRXM XMXH='40' ZHXH='1'>金额</DYNRXM><DYNRXM XMXH='41' ZHXH='1'>缴款方式：</DYNRXM><DYNRXM XMXH='42' ZHXH='1'>金额(大写)：</DYNRXM><DYNRXM XMXH='43' ZHXH='1'>金额(小写)：</DYNRXM>" + GetCZPrintData();
        }

        /// <summary>
        /// Every item uses font 宋体 at size 10. Captions sit left of their values: payment method at
        /// X 30 with its value at X 50, and the figures caption at X 116 with its value at X 140.
        /// </summary>
        public override string GetPrintFormat()
        {
            // Coordinates follow the data items: lines sit at Y 47, 52, 57 and 62, with the header
            // at 42. Columns sit at X 35, 70, 93, 116 and 139, matching the on-screen order.
            return "<DYGSXM XMXH='13' X='35' Y='47' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='14' X='70' Y='47' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='15' X='93' Y='47' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='16' X='116' Y='47' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='17' X='139' Y='47' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='18' X='35' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='19' X='70' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='20' X='93' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='21' X='116' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='22' X='139' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='23' X='35' Y='57' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='24' X='70' Y='57' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='25' X='93' Y='57' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='26' X='116' Y='57' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='27' X='139' Y='57' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='28' X='35' Y='62' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='29' X='70' Y='62' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='30' X='93' Y='62' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='31' X='116' Y='62' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='32' X='139' Y='62' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='33' X='50' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='34' X='54' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='35' X='140' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='36' X='35' Y='42' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='37' X='70' Y='42' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='38' X='93' Y='42' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='39' X='116' Y='42' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='40' X='139' Y='42' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='41' X='30' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='42' X='30' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='43' X='116' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>" + GetCZPrintFormat();
        }

        public override DataSet GetInvoiceContext(long fpkpID)
        {
            // The condition "1=0" matches no row. The query supplies only the table schema, and
            // new rows are built on it.
            DataSet DS = FPManagement.QueryTable(this.tableCode, "1=0");

            // Without a schema there is nothing to build on, so the caller gets null and no IDs
            // are requested.
            if (DS == null)
            {
                return null;
            }

            // Rows are added in line order 0 to 3. ShowFPDetail maps them back by position, so
            // this order must stay the same.
            DataRow DR = DS.Tables[0].NewRow();
            // Fills the row from the controls whose names start with "txt0". SetTextBoxToDataRow
            // decides which columns they reach.
            FPManagement.SetTextBoxToDataRow(this.Controls, DR, "txt0");
            // Each saved row takes a fresh ID from FPManagement.GetNewRowID, and FPKPID ties it to
            // the invoice.
            long id = FPManagement.GetNewRowID(this.tableCode);
            // ID and FPKPID are set after the copy, so they override anything the copy wrote to
            // those columns.
            DR["ID"] = id;
            DR["FPKPID"] = fpkpID;
            // Rows.Add leaves the row in the Added state, so the returned DataSet carries only new
            // rows.
            DS.Tables[0].Rows.Add(DR);

            // Lines without a service type get no row, even if their amounts are filled.
            if (this.txt1YWZL.Text != string.Empty)
            {
                DR = DS.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, DR, "txt1");
                id = FPManagement.GetNewRowID(this.tableCode);
                DR["ID"] = id;
                DR["FPKPID"] = fpkpID;
                DS.Tables[0].Rows.Add(DR);
            }

            if (this.txt2YWZL.Text != string.Empty)
            {
                DR = DS.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, DR, "txt2");
                id = FPManagement.GetNewRowID(this.tableCode);
                DR["ID"] = id;
                DR["FPKPID"] = fpkpID;
                DS.Tables[0].Rows.Add(DR);
            }

            if (this.txt3YWZL.Text != string.Empty)
            {
                DR = DS.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, DR, "txt3");
                id = FPManagement.GetNewRowID(this.tableCode);
                DR["ID"] = id;
                DR["FPKPID"] = fpkpID;
                DS.Tables[0].Rows.Add(DR);
            }

            return DS;
        }

        public override string GetTableCode()
        {
            return this.tableCode;
        }

        /// <summary>
        /// fpkpID is a long, so its text in the filter is only digits with an optional minus. No
        /// ordering is requested, so which row fills which line follows the order QueryTable
        /// returns.
        /// </summary>
        public override void ShowFPDetail(long fpkpID)
        {
            // All rows for the invoice are loaded and applied by index. Rows after the fourth are
            // ignored. Lines without a row keep their current text, because nothing clears them
            // here.
            DataSet DS = FPManagement.QueryTable(this.tableCode, "FPKPID=" + fpkpID.ToString());

            // If the query returns nothing, the boxes and totals stay as they were.
            if (DS == null)
            {
                return;
            }

            // With no rows, every field keeps what it showed before.
            if (DS.Tables[0].Rows.Count > 0)
            {
                // Each call passes the line's name prefix, the same prefixes GetInvoiceContext
                // used when the rows were built.
                FPManagement.SetDataRowToTextBox(this.Controls, DS.Tables[0].Rows[0], "txt0");

                if (DS.Tables[0].Rows.Count > 1)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, DS.Tables[0].Rows[1], "txt1");
                }

                if (DS.Tables[0].Rows.Count > 2)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, DS.Tables[0].Rows[2], "txt2");
                }

                if (DS.Tables[0].Rows.Count > 3)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, DS.Tables[0].Rows[3], "txt3");
                }
            }
        }

        /// <summary>
        /// Every editor wired to this handler is a TextEdit, which the casts below depend on.
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // Line amounts are derived from postage plus other fees only for YZY bills. For other
            // types the JE boxes keep whatever was typed.
            if (FP_TYPE == FPBillType.New)
            {
                // Each branch recomputes only the line whose postage or other-fee box raised the
                // event. An edit to a JE box skips all four branches.
                if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt0YF" || ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt0QTF")
                {
                    try
                    {
                        // Example: postage "12.5" plus other fees "3" gives "15.50". An empty
                        // field counts as zero. Unparsable text makes the catch clear the
                        // amount.
                        decimal sum = 0;

                        if (this.txt0YF.Text != string.Empty)
                        {
                            // Convert.ToDecimal parses with the current culture, so the decimal
                            // separator in the box must match it.
                            sum = Convert.ToDecimal(this.txt0YF.Text);
                        }

                        if (this.txt0QTF.Text != string.Empty)
                        {
                            sum += Convert.ToDecimal(this.txt0QTF.Text);
                        }

                        // Writing a JE box raises its EditValueChanged and re-enters this handler.
                        // No branch matches a JE name, so that second pass only refreshes the
                        // invoice total.
                        this.txt0JE.Text = sum.ToString("F2");
                    }
                    catch
                    {
                        txt0JE.Text = string.Empty;
                    }
                }
                else if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt1YF" || ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt1QTF")
                {
                    try
                    {
                        decimal sum = 0;

                        if (this.txt1YF.Text != string.Empty)
                        {
                            sum += Convert.ToDecimal(this.txt1YF.Text);
                        }

                        if (this.txt1QTF.Text != string.Empty)
                        {
                            sum += Convert.ToDecimal(this.txt1QTF.Text);
                        }

                        // Example: postage "" and other fee "4" give "4.00". When both boxes are
                        // emptied the result is "0.00", not empty, so CheckData still treats the
                        // line as used.
                        this.txt1JE.Text = sum.ToString("F2");
                    }
                    catch
                    {
                        txt1JE.Text = string.Empty;
                    }
                }
                else if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt2YF" || ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt2QTF")
                {
                    try
                    {
                        decimal sum = 0;

                        if (this.txt2YF.Text != string.Empty)
                        {
                            sum += Convert.ToDecimal(this.txt2YF.Text);
                        }

                        if (this.txt2QTF.Text != string.Empty)
                        {
                            sum += Convert.ToDecimal(this.txt2QTF.Text);
                        }

                        this.txt2JE.Text = sum.ToString("F2");
                    }
                    catch
                    {
                        txt2JE.Text = string.Empty;
                    }
                }
                else if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt3YF" || ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt3QTF")
                {
                    try
                    {
                        decimal sum = 0;

                        if (this.txt3YF.Text != string.Empty)
                        {
                            sum += Convert.ToDecimal(this.txt3YF.Text);
                        }

                        if (this.txt3QTF.Text != string.Empty)
                        {
                            sum += Convert.ToDecimal(this.txt3QTF.Text);
                        }

                        this.txt3JE.Text = sum.ToString("F2");
                    }
                    catch
                    {
                        txt3JE.Text = string.Empty;
                    }
                }
            }

            // The invoice total is recomputed on every edit, whatever FP_TYPE is. If txt0JE is
            // empty, Convert.ToDecimal throws, the catch swallows it, and txtFPJE and txtUPFPJE
            // keep their previous values.
            try
            {
                decimal sum = Convert.ToDecimal(this.txt0JE.Text);

                if (this.txt1JE.Text != string.Empty)
                {
                    sum += Convert.ToDecimal(this.txt1JE.Text);
                }

                if (this.txt2JE.Text != string.Empty)
                {
                    sum += Convert.ToDecimal(this.txt2JE.Text);
                }

                if (this.txt3JE.Text != string.Empty)
                {
                    sum += Convert.ToDecimal(this.txt3JE.Text);
                }

                // F2 writes exactly two decimals and no group separators. For example, 1234.5
                // becomes "1234.50".
                this.txtFPJE.Text = sum.ToString("F2");
                // The words are built from the rounded text, not from sum, so both figures always
                // agree. For example, 12.345 is shown as "12.35", and the words are built from
                // 12.35.
                decimal P = Convert.ToDecimal(this.txtFPJE.Text);
                // Any exception from DecimalToUpper is swallowed as well. txtFPJE already holds
                // the new figure, and the words box keeps its last value.
                this.txtUPFPJE.Text = DecimalToUpper.ToUpper(P);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the designer component container before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the container is disposed here. The child controls are disposed by base.Dispose
            // through the Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtJKFS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtFPJE = new System.Windows.Forms.TextBox();
            this.txtUPFPJE = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txt0YWZL = new System.Windows.Forms.TextBox();
            this.txt1YWZL = new System.Windows.Forms.TextBox();
            this.txt2YWZL = new System.Windows.Forms.TextBox();
            this.txt3YWZL = new System.Windows.Forms.TextBox();
            this.txt0YF = new DevExpress.XtraEditors.TextEdit();
            this.txt0QTF = new DevExpress.XtraEditors.TextEdit();
            this.txt0JE = new DevExpress.XtraEditors.TextEdit();
            this.txt1YF = new DevExpress.XtraEditors.TextEdit();
            this.txt1QTF = new DevExpress.XtraEditors.TextEdit();
            this.txt1JE = new DevExpress.XtraEditors.TextEdit();
            this.txt2YF = new DevExpress.XtraEditors.TextEdit();
            this.txt2QTF = new DevExpress.XtraEditors.TextEdit();
            this.txt2JE = new DevExpress.XtraEditors.TextEdit();
            this.txt3YF = new DevExpress.XtraEditors.TextEdit();
            this.txt3QTF = new DevExpress.XtraEditors.TextEdit();
            this.txt3JE = new DevExpress.XtraEditors.TextEdit();
            this.txt0SL = new DevExpress.XtraEditors.TextEdit();
            this.txt1SL = new DevExpress.XtraEditors.TextEdit();
            this.txt2SL = new DevExpress.XtraEditors.TextEdit();
            this.txt3SL = new DevExpress.XtraEditors.TextEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt0YF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0QTF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1YF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1QTF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2YF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2QTF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3YF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3QTF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3SL.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.txtJKFS);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.txtFPJE);
            this.panel1.Controls.Add(this.txtUPFPJE);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(657, 210);
            this.panel1.TabIndex = 0;
            // 
            // txtJKFS
            // 
            this.txtJKFS.EditValue = "现金";
            this.txtJKFS.Location = new System.Drawing.Point(103, 155);
            this.txtJKFS.Name = "txtJKFS";
            this.txtJKFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJKFS.Properties.Items.AddRange(new object[] {
            "现金",
            "转帐",
            "其他"});
            this.txtJKFS.Size = new System.Drawing.Size(90, 21);
            this.txtJKFS.TabIndex = 30;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(410, 185);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(89, 12);
            this.label24.TabIndex = 15;
            this.label24.Text = "金额（小写）：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 185);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(89, 12);
            this.label23.TabIndex = 14;
            this.label23.Text = "金额（大写）：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(32, 160);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 13;
            this.label22.Text = "缴款方式：";
            // 
            // txtFPJE
            // 
            this.txtFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtFPJE.Location = new System.Drawing.Point(505, 181);
            this.txtFPJE.Name = "txtFPJE";
            this.txtFPJE.ReadOnly = true;
            this.txtFPJE.Size = new System.Drawing.Size(140, 21);
            this.txtFPJE.TabIndex = 33;
            this.txtFPJE.Text = "0.00";
            this.txtFPJE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUPFPJE
            // 
            this.txtUPFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtUPFPJE.Location = new System.Drawing.Point(103, 181);
            this.txtUPFPJE.Name = "txtUPFPJE";
            this.txtUPFPJE.ReadOnly = true;
            this.txtUPFPJE.Size = new System.Drawing.Size(301, 21);
            this.txtUPFPJE.TabIndex = 32;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.36364F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.63636F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 165F));
            this.tableLayoutPanel2.Controls.Add(this.label16, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label17, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label18, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label19, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.label15, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt0YWZL, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1YWZL, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2YWZL, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt3YWZL, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt0YF, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0QTF, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0JE, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1YF, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1QTF, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1JE, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2YF, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2QTF, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2JE, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt3YF, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt3QTF, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt3JE, 4, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt0SL, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1SL, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2SL, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt3SL, 1, 4);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(651, 140);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(209, 1);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(107, 22);
            this.label16.TabIndex = 0;
            this.label16.Text = "数量";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Location = new System.Drawing.Point(323, 1);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(81, 22);
            this.label17.TabIndex = 1;
            this.label17.Text = "邮费";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(411, 1);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(69, 22);
            this.label18.TabIndex = 2;
            this.label18.Text = "其他费";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(487, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(160, 22);
            this.label19.TabIndex = 3;
            this.label19.Text = "金额";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Location = new System.Drawing.Point(4, 1);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(198, 22);
            this.label15.TabIndex = 6;
            this.label15.Text = "业务种类";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0YWZL
            // 
            this.txt0YWZL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0YWZL.Location = new System.Drawing.Point(4, 27);
            this.txt0YWZL.MaxLength = 8;
            this.txt0YWZL.Name = "txt0YWZL";
            this.txt0YWZL.Size = new System.Drawing.Size(198, 21);
            this.txt0YWZL.TabIndex = 10;
            // 
            // txt1YWZL
            // 
            this.txt1YWZL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1YWZL.Location = new System.Drawing.Point(4, 56);
            this.txt1YWZL.MaxLength = 8;
            this.txt1YWZL.Name = "txt1YWZL";
            this.txt1YWZL.Size = new System.Drawing.Size(198, 21);
            this.txt1YWZL.TabIndex = 15;
            // 
            // txt2YWZL
            // 
            this.txt2YWZL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2YWZL.Location = new System.Drawing.Point(4, 85);
            this.txt2YWZL.MaxLength = 8;
            this.txt2YWZL.Name = "txt2YWZL";
            this.txt2YWZL.Size = new System.Drawing.Size(198, 21);
            this.txt2YWZL.TabIndex = 20;
            // 
            // txt3YWZL
            // 
            this.txt3YWZL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3YWZL.Location = new System.Drawing.Point(4, 114);
            this.txt3YWZL.MaxLength = 8;
            this.txt3YWZL.Name = "txt3YWZL";
            this.txt3YWZL.Size = new System.Drawing.Size(198, 21);
            this.txt3YWZL.TabIndex = 25;
            // 
            // txt0YF
            // 
            this.txt0YF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0YF.EditValue = "0.00";
            this.txt0YF.Location = new System.Drawing.Point(323, 27);
            this.txt0YF.Name = "txt0YF";
            this.txt0YF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0YF.Properties.Appearance.Options.UseFont = true;
            this.txt0YF.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0YF.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0YF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0YF.Properties.Mask.EditMask = "#################0.00";
            this.txt0YF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0YF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0YF.Size = new System.Drawing.Size(81, 22);
            this.txt0YF.TabIndex = 12;
            this.txt0YF.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt0QTF
            // 
            this.txt0QTF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0QTF.EditValue = "0.00";
            this.txt0QTF.Location = new System.Drawing.Point(411, 27);
            this.txt0QTF.Name = "txt0QTF";
            this.txt0QTF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0QTF.Properties.Appearance.Options.UseFont = true;
            this.txt0QTF.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0QTF.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0QTF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0QTF.Properties.Mask.EditMask = "#################0.00";
            this.txt0QTF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0QTF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0QTF.Size = new System.Drawing.Size(69, 22);
            this.txt0QTF.TabIndex = 13;
            this.txt0QTF.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt0JE
            // 
            this.txt0JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0JE.EditValue = "0.00";
            this.txt0JE.Location = new System.Drawing.Point(487, 27);
            this.txt0JE.Name = "txt0JE";
            this.txt0JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0JE.Properties.Appearance.Options.UseFont = true;
            this.txt0JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0JE.Properties.Mask.EditMask = "#################0.00";
            this.txt0JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0JE.Size = new System.Drawing.Size(160, 22);
            this.txt0JE.TabIndex = 14;
            this.txt0JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1YF
            // 
            this.txt1YF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1YF.EditValue = "";
            this.txt1YF.Location = new System.Drawing.Point(323, 56);
            this.txt1YF.Name = "txt1YF";
            this.txt1YF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1YF.Properties.Appearance.Options.UseFont = true;
            this.txt1YF.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1YF.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1YF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1YF.Properties.Mask.EditMask = "#################0.00";
            this.txt1YF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1YF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1YF.Size = new System.Drawing.Size(81, 22);
            this.txt1YF.TabIndex = 17;
            this.txt1YF.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1QTF
            // 
            this.txt1QTF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1QTF.EditValue = "";
            this.txt1QTF.Location = new System.Drawing.Point(411, 56);
            this.txt1QTF.Name = "txt1QTF";
            this.txt1QTF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1QTF.Properties.Appearance.Options.UseFont = true;
            this.txt1QTF.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1QTF.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1QTF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1QTF.Properties.Mask.EditMask = "#################0.00";
            this.txt1QTF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1QTF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1QTF.Size = new System.Drawing.Size(69, 22);
            this.txt1QTF.TabIndex = 18;
            this.txt1QTF.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1JE
            // 
            this.txt1JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1JE.EditValue = "";
            this.txt1JE.Location = new System.Drawing.Point(487, 56);
            this.txt1JE.Name = "txt1JE";
            this.txt1JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1JE.Properties.Appearance.Options.UseFont = true;
            this.txt1JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1JE.Properties.Mask.EditMask = "#################0.00";
            this.txt1JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1JE.Size = new System.Drawing.Size(160, 22);
            this.txt1JE.TabIndex = 19;
            this.txt1JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt2YF
            // 
            this.txt2YF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2YF.EditValue = "";
            this.txt2YF.Location = new System.Drawing.Point(323, 85);
            this.txt2YF.Name = "txt2YF";
            this.txt2YF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2YF.Properties.Appearance.Options.UseFont = true;
            this.txt2YF.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2YF.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2YF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2YF.Properties.Mask.EditMask = "#################0.00";
            this.txt2YF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2YF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2YF.Size = new System.Drawing.Size(81, 22);
            this.txt2YF.TabIndex = 22;
            this.txt2YF.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt2QTF
            // 
            this.txt2QTF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2QTF.EditValue = "";
            this.txt2QTF.Location = new System.Drawing.Point(411, 85);
            this.txt2QTF.Name = "txt2QTF";
            this.txt2QTF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2QTF.Properties.Appearance.Options.UseFont = true;
            this.txt2QTF.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2QTF.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2QTF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2QTF.Properties.Mask.EditMask = "#################0.00";
            this.txt2QTF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2QTF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2QTF.Size = new System.Drawing.Size(69, 22);
            this.txt2QTF.TabIndex = 23;
            this.txt2QTF.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt2JE
            // 
            this.txt2JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2JE.EditValue = "";
            this.txt2JE.Location = new System.Drawing.Point(487, 85);
            this.txt2JE.Name = "txt2JE";
            this.txt2JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2JE.Properties.Appearance.Options.UseFont = true;
            this.txt2JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2JE.Properties.Mask.EditMask = "#################0.00";
            this.txt2JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2JE.Size = new System.Drawing.Size(160, 22);
            this.txt2JE.TabIndex = 24;
            this.txt2JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt3YF
            // 
            this.txt3YF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3YF.EditValue = "";
            this.txt3YF.Location = new System.Drawing.Point(323, 114);
            this.txt3YF.Name = "txt3YF";
            this.txt3YF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt3YF.Properties.Appearance.Options.UseFont = true;
            this.txt3YF.Properties.Appearance.Options.UseTextOptions = true;
            this.txt3YF.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt3YF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt3YF.Properties.Mask.EditMask = "#################0.00";
            this.txt3YF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt3YF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt3YF.Size = new System.Drawing.Size(81, 22);
            this.txt3YF.TabIndex = 27;
            this.txt3YF.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt3QTF
            // 
            this.txt3QTF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3QTF.EditValue = "";
            this.txt3QTF.Location = new System.Drawing.Point(411, 114);
            this.txt3QTF.Name = "txt3QTF";
            this.txt3QTF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt3QTF.Properties.Appearance.Options.UseFont = true;
            this.txt3QTF.Properties.Appearance.Options.UseTextOptions = true;
            this.txt3QTF.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt3QTF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt3QTF.Properties.Mask.EditMask = "#################0.00";
            this.txt3QTF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt3QTF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt3QTF.Size = new System.Drawing.Size(69, 22);
            this.txt3QTF.TabIndex = 28;
            this.txt3QTF.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt3JE
            // 
            this.txt3JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3JE.EditValue = "";
            this.txt3JE.Location = new System.Drawing.Point(487, 114);
            this.txt3JE.Name = "txt3JE";
            this.txt3JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt3JE.Properties.Appearance.Options.UseFont = true;
            this.txt3JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt3JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt3JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt3JE.Properties.Mask.EditMask = "#################0.00";
            this.txt3JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt3JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt3JE.Size = new System.Drawing.Size(160, 22);
            this.txt3JE.TabIndex = 29;
            this.txt3JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt0SL
            // 
            this.txt0SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0SL.Location = new System.Drawing.Point(209, 27);
            this.txt0SL.Name = "txt0SL";
            this.txt0SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0SL.Properties.Appearance.Options.UseFont = true;
            this.txt0SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0SL.Properties.Mask.EditMask = "#############0";
            this.txt0SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0SL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0SL.Size = new System.Drawing.Size(107, 22);
            this.txt0SL.TabIndex = 11;
            // 
            // txt1SL
            // 
            this.txt1SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1SL.Location = new System.Drawing.Point(209, 56);
            this.txt1SL.Name = "txt1SL";
            this.txt1SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1SL.Properties.Appearance.Options.UseFont = true;
            this.txt1SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1SL.Properties.Mask.EditMask = "#############0";
            this.txt1SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1SL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1SL.Size = new System.Drawing.Size(107, 22);
            this.txt1SL.TabIndex = 16;
            // 
            // txt2SL
            // 
            this.txt2SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2SL.Location = new System.Drawing.Point(209, 85);
            this.txt2SL.Name = "txt2SL";
            this.txt2SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2SL.Properties.Appearance.Options.UseFont = true;
            this.txt2SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2SL.Properties.Mask.EditMask = "#############0";
            this.txt2SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2SL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2SL.Size = new System.Drawing.Size(107, 22);
            this.txt2SL.TabIndex = 21;
            // 
            // txt3SL
            // 
            this.txt3SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3SL.Location = new System.Drawing.Point(209, 114);
            this.txt3SL.Name = "txt3SL";
            this.txt3SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt3SL.Properties.Appearance.Options.UseFont = true;
            this.txt3SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt3SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt3SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt3SL.Properties.Mask.EditMask = "#############0";
            this.txt3SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt3SL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt3SL.Size = new System.Drawing.Size(107, 22);
            this.txt3SL.TabIndex = 26;
            // 
            // UcYZY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel1);
            this.Name = "UcYZY";
            this.Size = new System.Drawing.Size(657, 210);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt0YF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0QTF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1YF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1QTF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2YF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2QTF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3YF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3QTF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3SL.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
