/*
 * A WinForms invoice-entry control with header fields, two item rows (name, unit, quantity, price,
 * amount), a payment-method choice, a responsible-person field and read-only totals in figures and
 * in words. Edits to the six numeric editors run TextBox_TextChanged, which may compute an amount
 * from quantity and price and then rewrites both totals. CheckData validates the item rows.
 * GetInvoiceContext turns them into rows for the table named by tableCode, and ShowFPDetail reads
 * those rows back into the same controls by name prefix. GetPrintData and GetPrintFormat emit
 * matching XMXH-numbered fragments, and BeforeOnChongzhang negates the amounts for a reversal.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// Overrides the UcBase hooks for validation, storage, display and printing. FP_TYPE and CZYY,
    /// used below, come from the base class.
    /// </summary>
    public class UcYSLW : UcBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.ComboBoxEdit txtJKFS;
        private System.Windows.Forms.TextBox txtCJZM;
        private System.Windows.Forms.TextBox txtZMSLY;
        private System.Windows.Forms.TextBox txtLWMC;
        private System.Windows.Forms.TextBox txtJSLWZ;
        private System.Windows.Forms.TextBox txtTGLWZ;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TextBox txt0XM;
        private System.Windows.Forms.TextBox txt0DW;
        private System.Windows.Forms.TextBox txt1XM;
        private System.Windows.Forms.TextBox txt1DW;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtFZR;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        /// <summary>
        /// Public and read-only in the designer. Apart from its initial "0.00", it is set only by
        /// TextBox_TextChanged, which writes txtUPFPJE from it right after.
        /// </summary>
        public System.Windows.Forms.TextBox txtFPJE;
        /// <summary>
        /// Starts with no text, so the amount in words stays blank until TextBox_TextChanged first
        /// gets through the total calculation.
        /// </summary>
        public System.Windows.Forms.TextBox txtUPFPJE;
        /// <summary>
        /// The six TextEdit fields use a numeric mask with two decimals and all share
        /// TextBox_TextChanged. The first row's three editors start at "0.00" and the second row's
        /// start with no value, which is what lets an untouched second row count as unused in
        /// CheckData and in the total.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt0SL;
        private DevExpress.XtraEditors.TextEdit txt0DJ;
        private DevExpress.XtraEditors.TextEdit txt0JE;
        private DevExpress.XtraEditors.TextEdit txt1SL;
        private DevExpress.XtraEditors.TextEdit txt1DJ;
        private DevExpress.XtraEditors.TextEdit txt1JE;
        /// <summary>
        /// Table that holds the item rows, used both for storing and for loading them back.
        /// </summary>
        private string tableCode = "GARVODOR_FP_YSLW_CONTEXT";

        /// <summary>
        /// The designer code subscribes the numeric editors to TextBox_TextChanged, so no total is
        /// recalculated until one of them changes after construction.
        /// </summary>
        public UcYSLW()
        {
            InitializeComponent();
        }

        /// <summary>
        /// For a reversal, both amounts are marked negative with a leading "-" and empty amounts
        /// are left untouched. Each change fires TextBox_TextChanged, so the totals in figures and
        /// in words are recalculated from the negated amounts.
        /// </summary>
        public override void BeforeOnChongzhang()
        {
            base.BeforeOnChongzhang();
            // The two negations fire the handler one after the other. With amounts 37.50 and
            // 10.00, the total is -27.50 after the first step and -47.50 after the second.
            if (!String.IsNullOrEmpty(this.txt0JE.Text))
            {
                this.txt0JE.Text = "-" + this.txt0JE.Text;
            }
            if (!String.IsNullOrEmpty(this.txt1JE.Text))
            {
                this.txt1JE.Text = "-" + this.txt1JE.Text;
            }
        }

        /// <summary>
        /// Uses XMXH 120, which is outside the 13–45 range of the main fields, so it cannot collide
        /// with them. It is appended to the end of GetPrintData.
        /// </summary>
        public string GetCZPrintData()
        {
            // Always appended by GetPrintData, so this item is sent even for an invoice that is
            // not a reversal, carrying whatever CZYY holds at that time.
            return "<DYNRXM XMXH='120' ZHXH='1'>" + this.CZYY + "</DYNRXM>";
        }

        public string GetCZPrintFormat()
        {
            // Places the reason at Y 66, between the second item row (Y 62) and the payment-method
            // line (Y 71), at the same X 30 as the left-hand captions.
            return "<DYGSXM XMXH='120' X='30' Y='66' DYZT='宋体' DYZH='10' ZHXH='1'/>";
        }

        /// <summary>
        /// The first item row is always required. The second row is checked only when its item name
        /// or amount is not empty, so a row with only quantity or price filled in passes unchecked.
        /// Both failures show the same message.
        /// </summary>
        public override bool CheckData()
        {
            // Stops at the first empty field of the first row. The message does not say which
            // field failed.
            if (InvoiceCheck.TextIsEmpty(this.txt0XM) ||
                InvoiceCheck.TextIsEmpty(this.txt0DW) ||
                InvoiceCheck.TextIsEmpty(this.txt0SL) ||
                InvoiceCheck.TextIsEmpty(this.txt0DJ) ||
                InvoiceCheck.TextIsEmpty(this.txt0JE))
            {
                MessageBox.Show("该项不能为空！");
                return false;
            }
            // Compares the raw Text, so the second row counts as used as soon as either field
            // holds any character, even a single space.
            if (this.txt1XM.Text != string.Empty || this.txt1JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(this.txt1XM) ||
                    InvoiceCheck.TextIsEmpty(this.txt1DW) ||
                    InvoiceCheck.TextIsEmpty(this.txt1SL) ||
                    InvoiceCheck.TextIsEmpty(this.txt1DJ) ||
                    InvoiceCheck.TextIsEmpty(this.txt1JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Each XMXH number here must have a matching entry in GetPrintFormat, which gives its
        /// position and font. Numbers 13–31 carry the field values, 32–45 the fixed captions, and
        /// 120 the reversal reason. Renumbering one side without the other breaks the printed
        /// layout.
        /// </summary>
        public override string GetPrintData()
        {
            // Items 30 and 31 come from the read-only total fields, so they print whatever
            // TextBox_TextChanged last wrote. Empty second-row fields still emit their items, with
            // empty content.
            return "<DYNRXM XMXH='13' ZHXH='1'>" + this.txtTGLWZ.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='14' ZHXH='1'>" + this.txtJSLWZ.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='15' ZHXH='1'>" + this.txtLWMC.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='16' ZHXH='1'>" + this.txtZMSLY.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='17' ZHXH='1'>" + this.txtCJZM.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='18' ZHXH='1'>" + this.txt0XM.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='19' ZHXH='1'>" + this.txt0DW.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='20' ZHXH='1'>" + this.txt0SL.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='21' ZHXH='1'>" + this.txt0DJ.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='22' ZHXH='1'>" + this.txt0JE.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='23' ZHXH='1'>" + this.txt1XM.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='24' ZHXH='1'>" + this.txt1DW.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='25' ZHXH='1'>" + this.txt1SL.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='26' ZHXH='1'>" + this.txt1DJ.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='27' ZHXH='1'>" + this.txt1JE.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='28' ZHXH='1'>" + this.txtJKFS.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='29' ZHXH='1'>" + this.txtFZR.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='30' ZHXH='1'>" + this.txtUPFPJE.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='31' ZHXH='1'>" + this.txtFPJE.Text + "</DYNRXM>"
              + "<DYNRXM XMXH='32' ZHXH='1'>提供劳务者：</DYNRXM>"
              + "<DYNRXM XMXH='33' ZHXH='1'>接受劳务者：</DYNRXM>"
              + "<DYNRXM XMXH='34' ZHXH='1'>劳务名称：</DYNRXM>"
              + "<DYNRXM XMXH='35' ZHXH='1'>征免税理由：</DYNRXM>"
              + "<DYNRXM XMXH='36' ZHXH='1'>出具证明：</DYNRXM>"
              + "<DYNRXM XMXH='37' ZHXH='1'>项目</DYNRXM>"
              + "<DYNRXM XMXH='38' ZHXH='1'>单位</DYNRXM>"
              + "<DYNRXM XMXH='39' ZHXH='1'>数量</DYNRXM>"
              + "<DYNRXM XMXH='40' ZHXH='1'>单价</DYNRXM>"
              + "<DYNRXM XMXH='41' ZHXH='1'>金额</DYNRXM>"
              + "<DYNRXM XMXH='42' ZHXH='1'>缴款方式：</DYNRXM>"
              + "<DYNRXM XMXH='43' ZHXH='1'>负责人:</DYNRXM>"
              + "<DYNRXM XMXH='44' ZHXH='1'>金额(大写)：</DYNRXM>"
              + "<DYNRXM XMXH='45' ZHXH='1'>金额(小写):</DYNRXM>"
              + this.GetCZPrintData();

        }

        /// <summary>
        /// Positions for the items in GetPrintData, keyed by the same XMXH numbers. The captions at
        /// 37–41 share their X values with the item columns (35, 75, 105, 125, 145), so the row
        /// values line up under their headings.
        /// </summary>
        public override string GetPrintFormat()
        {
            // Rows run top to bottom. The first two text lines are at Y 40 and 45, the three-field
            // line at 50, the column captions at 54, the item rows at 58 and 62, and the payment
            // and total lines at 71 and 76. Each caption sits left of its value, for example item
            // 32 at X 30 before item 13 at X 55.
            return "<DYGSXM XMXH='13' X='55' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='14' X='55' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='15' X='48' Y='50' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='16' X='98' Y='50' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='17' X='139' Y='50' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='18' X='35' Y='58' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='19' X='75' Y='58' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='20' X='105' Y='58' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='21' X='125' Y='58' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='22' X='145' Y='58' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='23' X='35' Y='62' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='24' X='75' Y='62' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='25' X='105' Y='62' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='26' X='125' Y='62' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='27' X='145' Y='62' DYZT='宋体' DYZH='9' ZHXH='1'/>"
              + "<DYGSXM XMXH='28' X='53' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='29' X='110' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='30' X='53' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='31' X='140' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='32' X='30' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='33' X='30' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='34' X='30' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='35' X='76' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='36' X='121' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='37' X='35' Y='54' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='38' X='75' Y='54' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='39' X='105' Y='54' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='40' X='125' Y='54' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='41' X='145' Y='54' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='42' X='30' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='43' X='90' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='44' X='30' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + "<DYGSXM XMXH='45' X='116' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>"
              + this.GetCZPrintFormat();

        }

        /// <summary>
        /// Builds the rows to store for one invoice. The "1=0" filter matches no rows, so the query
        /// returns only the table's schema, and the new rows are added to that empty table. Returns
        /// null when the query does.
        /// </summary>
        public override DataSet GetInvoiceContext(long fpkpID)
        {
            DataSet ds = FPManagement.QueryTable(tableCode, "1=0");
            if (ds == null)
            {
                return null;
            }
            DataRow row = ds.Tables[0].NewRow();
            // The "txt0" prefix picks the first item row's controls. Each stored row gets its own
            // new ID, and both rows share the same FPKPID.
            FPManagement.SetTextBoxToDataRow(this.Controls, row, "txt0");
            // An ID is requested for each stored row, so a two-row invoice makes two GetNewRowID
            // calls against the same table.
            Int64 id = FPManagement.GetNewRowID(tableCode);
            row["ID"] = id;
            // ShowFPDetail filters on this same FPKPID column, which is how the stored rows are
            // found again for this invoice.
            row["FPKPID"] = fpkpID;
            ds.Tables[0].Rows.Add(row);

            // A second row is stored only when its item name is filled in. This matches the
            // condition CheckData uses, so a stored second row has always passed the
            // required-field check.
            if (this.txt1XM.Text != string.Empty)
            {
                // Reuses the row variable. The first row has already been added to the table, so
                // the new row is added after it and does not replace it.
                row = ds.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, row, "txt1");
                id = FPManagement.GetNewRowID(tableCode);
                row["ID"] = id;
                row["FPKPID"] = fpkpID;
                ds.Tables[0].Rows.Add(row);
            }
            // Nothing is written to the table here. The filled DataSet is returned to the caller.
            return ds;
        }

        /// <summary>
        /// Exposes the same table name that GetInvoiceContext and ShowFPDetail use.
        /// </summary>
        public override string GetTableCode()
        {
            return this.tableCode;
        }

        /// <summary>
        /// The first row returned fills the first item row and the second fills the second. Any
        /// further rows are ignored, and with no rows the controls are left unchanged.
        /// </summary>
        public override void ShowFPDetail(long fpkpID)
        {
            // The filter text is built from a long, so it contains only digits and an optional
            // minus sign.
            DataSet ds = FPManagement.QueryTable(tableCode, "FPKPID=" + fpkpID.ToString());
            if (ds == null)
            {
                return;
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                // No sort is applied here, so which stored row fills the first item row depends on
                // the order in which QueryTable returns them.
                FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[0], "txt0");
                if (ds.Tables[0].Rows.Count > 1)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[1], "txt1");
                }
            }
        }

        /// <summary>
        /// Shared handler for the EditValueChanged event of all six numeric editors. Quantity ×
        /// price fills in the amount only for Normal invoices. For other types the amount is typed
        /// in directly, and only the total is recalculated.
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // Every exception in this handler is swallowed and no message is shown.
            try
            {
                // The amount is derived only when FP_TYPE equals FPBillType.New. Any other type
                // goes straight to the total calculation.
                if (base.FP_TYPE == FPBillType.New)
                {

                    // The cast holds because the designer code subscribes only the six TextEdit
                    // fields to this handler.
                    if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt0SL" ||
                        ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt0DJ")
                    {
                        // If a value does not parse, the catch clears the amount.
                        // Setting the amount fires this handler again,
                        // with the amount editor as sender, and that pass only recalculates the
                        // total.
                        try
                        {
                            // Convert.ToDecimal parses with the current culture. An empty text
                            // throws FormatException, which the inner catch turns into an empty
                            // amount.
                            decimal decwk = Convert.ToDecimal(this.txt0SL.Text)
                              * Convert.ToDecimal(this.txt0DJ.Text);
                            // Rounds to two decimals. For example, 3 × 12.50 gives "37.50".
                            this.txt0JE.Text = decwk.ToString("F2");
                        }
                        catch { this.txt0JE.Text = string.Empty; }
                    }
                    else if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt1SL" ||
                        ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt1DJ")
                    {
                        try
                        {
                            decimal decwk = Convert.ToDecimal(this.txt1SL.Text)
                              * Convert.ToDecimal(this.txt1DJ.Text);
                            // Same calculation for the second row. For example, 2 × 5.00 gives
                            // "10.00", which the re-fired handler then adds to the total.
                            this.txt1JE.Text = decwk.ToString("F2");
                        }
                        catch { this.txt1JE.Text = string.Empty; }
                    }
                }

                // An empty first amount makes this conversion throw. The outer catch then leaves
                // both totals as they were. An empty second amount is skipped, so a single-row
                // invoice still gets a total. For example, 37.50 + 10.00 shows "47.50".
                decimal je = Convert.ToDecimal(this.txt0JE.Text);
                if (!(this.txt1JE.Text == string.Empty))
                {
                    // A non-empty second amount that does not parse throws here, so both totals
                    // keep their previous values.
                    je += Convert.ToDecimal(this.txt1JE.Text);
                }
                // F2 rounds the sum to two decimals. For example, 0.005 + 0 becomes "0.01" under
                // midpoint-away-from-zero formatting.
                this.txtFPJE.Text = je.ToString("F2");
                // The figure is read back from the formatted text. This makes the amount in words
                // match the two-decimal figure that is shown and printed.
                decimal jeb = Convert.ToDecimal(this.txtFPJE.Text);
                // DecimalToUpper.ToUpper produces the text for the read-only field beside the
                // "金额（大写）" caption.
                this.txtUPFPJE.Text = DecimalToUpper.ToUpper(jeb);
            }
            catch
            {
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Disposes the components container when it exists, then the base control. Disposing a
        /// WinForms control also disposes its child controls, such as panel1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each numeric editor's initial EditValue is set before its EditValueChanged subscription,
        /// so building the control never runs TextBox_TextChanged. The payment-method combo starts
        /// on its first listed item. MaxLength caps several fields, for example 10 characters for
        /// item names and 7 for units.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtJKFS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCJZM = new System.Windows.Forms.TextBox();
            this.txtZMSLY = new System.Windows.Forms.TextBox();
            this.txtLWMC = new System.Windows.Forms.TextBox();
            this.txtJSLWZ = new System.Windows.Forms.TextBox();
            this.txtTGLWZ = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.txt0XM = new System.Windows.Forms.TextBox();
            this.txt0DW = new System.Windows.Forms.TextBox();
            this.txt1XM = new System.Windows.Forms.TextBox();
            this.txt1DW = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.txt0SL = new DevExpress.XtraEditors.TextEdit();
            this.txt0DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt0JE = new DevExpress.XtraEditors.TextEdit();
            this.txt1SL = new DevExpress.XtraEditors.TextEdit();
            this.txt1DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt1JE = new DevExpress.XtraEditors.TextEdit();
            this.txtFZR = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.txtFPJE = new System.Windows.Forms.TextBox();
            this.txtUPFPJE = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.txtJKFS);
            this.panel1.Controls.Add(this.txtCJZM);
            this.panel1.Controls.Add(this.txtZMSLY);
            this.panel1.Controls.Add(this.txtLWMC);
            this.panel1.Controls.Add(this.txtJSLWZ);
            this.panel1.Controls.Add(this.txtTGLWZ);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.tableLayoutPanel3);
            this.panel1.Controls.Add(this.txtFZR);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.label54);
            this.panel1.Controls.Add(this.label53);
            this.panel1.Controls.Add(this.label52);
            this.panel1.Controls.Add(this.txtFPJE);
            this.panel1.Controls.Add(this.txtUPFPJE);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(657, 232);
            this.panel1.TabIndex = 0;
            // 
            // txtJKFS
            // 
            this.txtJKFS.EditValue = "现金";
            this.txtJKFS.Location = new System.Drawing.Point(97, 169);
            this.txtJKFS.Name = "txtJKFS";
            this.txtJKFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJKFS.Properties.Items.AddRange(new object[] {
            "现金",
            "转帐",
            "其他"});
            this.txtJKFS.Size = new System.Drawing.Size(85, 21);
            this.txtJKFS.TabIndex = 25;
            // 
            // txtCJZM
            // 
            this.txtCJZM.Location = new System.Drawing.Point(519, 48);
            this.txtCJZM.MaxLength = 20;
            this.txtCJZM.Name = "txtCJZM";
            this.txtCJZM.Size = new System.Drawing.Size(138, 21);
            this.txtCJZM.TabIndex = 14;
            // 
            // txtZMSLY
            // 
            this.txtZMSLY.Location = new System.Drawing.Point(312, 48);
            this.txtZMSLY.MaxLength = 7;
            this.txtZMSLY.Name = "txtZMSLY";
            this.txtZMSLY.Size = new System.Drawing.Size(140, 21);
            this.txtZMSLY.TabIndex = 13;
            // 
            // txtLWMC
            // 
            this.txtLWMC.Location = new System.Drawing.Point(101, 48);
            this.txtLWMC.MaxLength = 7;
            this.txtLWMC.Name = "txtLWMC";
            this.txtLWMC.Size = new System.Drawing.Size(130, 21);
            this.txtLWMC.TabIndex = 12;
            // 
            // txtJSLWZ
            // 
            this.txtJSLWZ.Location = new System.Drawing.Point(101, 25);
            this.txtJSLWZ.MaxLength = 50;
            this.txtJSLWZ.Name = "txtJSLWZ";
            this.txtJSLWZ.Size = new System.Drawing.Size(555, 21);
            this.txtJSLWZ.TabIndex = 11;
            // 
            // txtTGLWZ
            // 
            this.txtTGLWZ.Location = new System.Drawing.Point(101, 2);
            this.txtTGLWZ.MaxLength = 50;
            this.txtTGLWZ.Name = "txtTGLWZ";
            this.txtTGLWZ.Size = new System.Drawing.Size(556, 21);
            this.txtTGLWZ.TabIndex = 10;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(455, 53);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 59;
            this.label22.Text = "出具证明：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(237, 52);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(77, 12);
            this.label20.TabIndex = 58;
            this.label20.Text = "征免税理由：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(21, 52);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 57;
            this.label19.Text = "劳务名称：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(18, 29);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 12);
            this.label17.TabIndex = 56;
            this.label17.Text = "接受劳务者：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(18, 6);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 12);
            this.label16.TabIndex = 55;
            this.label16.Text = "提供劳务者：";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 171F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 139F));
            this.tableLayoutPanel3.Controls.Add(this.txt0XM, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.txt0DW, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.txt1XM, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.txt1DW, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.label15, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label25, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label26, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.label27, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.label29, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.txt0SL, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.txt0DJ, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.txt0JE, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.txt1SL, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.txt1DJ, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this.txt1JE, 4, 2);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 76);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(657, 81);
            this.tableLayoutPanel3.TabIndex = 15;
            // 
            // txt0XM
            // 
            this.txt0XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0XM.Location = new System.Drawing.Point(4, 27);
            this.txt0XM.MaxLength = 10;
            this.txt0XM.Name = "txt0XM";
            this.txt0XM.Size = new System.Drawing.Size(165, 21);
            this.txt0XM.TabIndex = 15;
            // 
            // txt0DW
            // 
            this.txt0DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DW.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0DW.Location = new System.Drawing.Point(176, 27);
            this.txt0DW.MaxLength = 7;
            this.txt0DW.Name = "txt0DW";
            this.txt0DW.Size = new System.Drawing.Size(120, 21);
            this.txt0DW.TabIndex = 16;
            // 
            // txt1XM
            // 
            this.txt1XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1XM.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1XM.Location = new System.Drawing.Point(4, 56);
            this.txt1XM.MaxLength = 10;
            this.txt1XM.Name = "txt1XM";
            this.txt1XM.Size = new System.Drawing.Size(165, 21);
            this.txt1XM.TabIndex = 20;
            // 
            // txt1DW
            // 
            this.txt1DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DW.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1DW.Location = new System.Drawing.Point(176, 56);
            this.txt1DW.MaxLength = 7;
            this.txt1DW.Name = "txt1DW";
            this.txt1DW.Size = new System.Drawing.Size(120, 21);
            this.txt1DW.TabIndex = 21;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(4, 1);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(165, 22);
            this.label15.TabIndex = 18;
            this.label15.Text = "项目";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label25.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.Location = new System.Drawing.Point(176, 1);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(120, 22);
            this.label25.TabIndex = 19;
            this.label25.Text = "单位";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label26.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(303, 1);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(119, 22);
            this.label26.TabIndex = 20;
            this.label26.Text = "数量";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label27.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new System.Drawing.Point(429, 1);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(84, 22);
            this.label27.TabIndex = 21;
            this.label27.Text = "单价";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label29.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.Location = new System.Drawing.Point(520, 1);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(133, 22);
            this.label29.TabIndex = 22;
            this.label29.Text = "金额";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0SL
            // 
            this.txt0SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0SL.EditValue = "0.00";
            this.txt0SL.Location = new System.Drawing.Point(303, 27);
            this.txt0SL.Name = "txt0SL";
            this.txt0SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0SL.Properties.Appearance.Options.UseFont = true;
            this.txt0SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0SL.Properties.Mask.EditMask = "#############0.00";
            this.txt0SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0SL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0SL.Size = new System.Drawing.Size(119, 22);
            this.txt0SL.TabIndex = 17;
            this.txt0SL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt0DJ
            // 
            this.txt0DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DJ.EditValue = "0.00";
            this.txt0DJ.Location = new System.Drawing.Point(429, 27);
            this.txt0DJ.Name = "txt0DJ";
            this.txt0DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0DJ.Properties.Appearance.Options.UseFont = true;
            this.txt0DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0DJ.Properties.Mask.EditMask = "#############0.00";
            this.txt0DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0DJ.Size = new System.Drawing.Size(84, 22);
            this.txt0DJ.TabIndex = 18;
            this.txt0DJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt0JE
            // 
            this.txt0JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0JE.EditValue = "0.00";
            this.txt0JE.Location = new System.Drawing.Point(520, 27);
            this.txt0JE.Name = "txt0JE";
            this.txt0JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0JE.Properties.Appearance.Options.UseFont = true;
            this.txt0JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0JE.Properties.Mask.EditMask = "#############0.00";
            this.txt0JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0JE.Size = new System.Drawing.Size(133, 22);
            this.txt0JE.TabIndex = 19;
            this.txt0JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1SL
            // 
            this.txt1SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1SL.Location = new System.Drawing.Point(303, 56);
            this.txt1SL.Name = "txt1SL";
            this.txt1SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1SL.Properties.Appearance.Options.UseFont = true;
            this.txt1SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1SL.Properties.Mask.EditMask = "#############0.00";
            this.txt1SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1SL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1SL.Size = new System.Drawing.Size(119, 22);
            this.txt1SL.TabIndex = 22;
            this.txt1SL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1DJ
            // 
            this.txt1DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DJ.Location = new System.Drawing.Point(429, 56);
            this.txt1DJ.Name = "txt1DJ";
            this.txt1DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1DJ.Properties.Appearance.Options.UseFont = true;
            this.txt1DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1DJ.Properties.Mask.EditMask = "#############0.00";
            this.txt1DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1DJ.Size = new System.Drawing.Size(84, 22);
            this.txt1DJ.TabIndex = 23;
            this.txt1DJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1JE
            // 
            this.txt1JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1JE.Location = new System.Drawing.Point(520, 56);
            this.txt1JE.Name = "txt1JE";
            this.txt1JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1JE.Properties.Appearance.Options.UseFont = true;
            this.txt1JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1JE.Properties.Mask.EditMask = "#############0.00";
            this.txt1JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1JE.Size = new System.Drawing.Size(133, 22);
            this.txt1JE.TabIndex = 24;
            this.txt1JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txtFZR
            // 
            this.txtFZR.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFZR.Location = new System.Drawing.Point(259, 169);
            this.txtFZR.MaxLength = 9;
            this.txtFZR.Name = "txtFZR";
            this.txtFZR.Size = new System.Drawing.Size(394, 21);
            this.txtFZR.TabIndex = 26;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label31.Location = new System.Drawing.Point(200, 173);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(53, 12);
            this.label31.TabIndex = 52;
            this.label31.Text = "负责人：";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label54.Location = new System.Drawing.Point(404, 201);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(89, 12);
            this.label54.TabIndex = 51;
            this.label54.Text = "金额（小写）：";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label53.Location = new System.Drawing.Point(8, 201);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(89, 12);
            this.label53.TabIndex = 50;
            this.label53.Text = "金额（大写）：";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label52.Location = new System.Drawing.Point(32, 173);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(65, 12);
            this.label52.TabIndex = 49;
            this.label52.Text = "缴款方式：";
            // 
            // txtFPJE
            // 
            this.txtFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtFPJE.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFPJE.Location = new System.Drawing.Point(496, 197);
            this.txtFPJE.Name = "txtFPJE";
            this.txtFPJE.ReadOnly = true;
            this.txtFPJE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFPJE.Size = new System.Drawing.Size(159, 21);
            this.txtFPJE.TabIndex = 48;
            this.txtFPJE.Text = "0.00";
            this.txtFPJE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUPFPJE
            // 
            this.txtUPFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtUPFPJE.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUPFPJE.Location = new System.Drawing.Point(97, 197);
            this.txtUPFPJE.Name = "txtUPFPJE";
            this.txtUPFPJE.ReadOnly = true;
            this.txtUPFPJE.Size = new System.Drawing.Size(304, 21);
            this.txtUPFPJE.TabIndex = 47;
            // 
            // UcYSLW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel1);
            this.Name = "UcYSLW";
            this.Size = new System.Drawing.Size(657, 232);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
