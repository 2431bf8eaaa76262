/*
 * Provides an invoice detail form with three line rows (item, unit, quantity, price, amount), a
 * payment method and totals in figures and in words. Edits to the numeric editors flow into one
 * shared handler, which can fill a row amount from quantity times price and then recomputes both
 * totals. CheckData is meant to pass before GetInvoiceContext turns the used rows into new records
 * keyed to an invoice ID, and ShowFPDetail reads those records back into the rows by their order.
 * GetPrintData and GetPrintFormat build matching XML fragments keyed by XMXH, one for content and
 * one for position and font, and each ends with the entry 120 pair.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors.Controls;
namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// Controls are grouped by name: a prefix txt0, txt1 or txt2 picks the row and a suffix XM, DW,
    /// SL, DJ or JE picks the column. The save and load helpers receive only the prefix, so
    /// renaming a control changes which row or column it belongs to.
    /// </summary>
    public class UcSHFWY : UcBase
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Offers three payment methods and starts on the first. Its text is printed as entry 28
        /// but is not part of the row prefixes, so it is not saved with the line rows.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit txtJKFS;
        private Label label24;
        private Label label23;
        private Label label22;
        /// <summary>
        /// Read-only figure total, written only by TextEdit_EditValueChanged and printed as entry
        /// 30. It starts at 0.00.
        /// </summary>
        public TextBox txtFPJE;
        /// <summary>
        /// Read-only total in words, set from the figure total in the same handler and printed as
        /// entry 29.
        /// </summary>
        public TextBox txtUPFPJE;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txt0XM;
        private System.Windows.Forms.TextBox txt0DW;
        private System.Windows.Forms.TextBox txt1XM;
        private System.Windows.Forms.TextBox txt1DW;
        private System.Windows.Forms.TextBox txt2XM;
        private System.Windows.Forms.TextBox txt2DW;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// The numeric editors use masks with two decimals for quantity and amount and three for
        /// price. Row 0 starts at 0, 0.000 and 0.00 while rows 1 and 2 start empty, which the total
        /// calculation treats as zero.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt0SL;
        private DevExpress.XtraEditors.TextEdit txt1SL;
        private DevExpress.XtraEditors.TextEdit txt2SL;
        private DevExpress.XtraEditors.TextEdit txt0DJ;
        private DevExpress.XtraEditors.TextEdit txt1DJ;
        private DevExpress.XtraEditors.TextEdit txt2DJ;
        private DevExpress.XtraEditors.TextEdit txt0JE;
        private DevExpress.XtraEditors.TextEdit txt1JE;
        private DevExpress.XtraEditors.TextEdit txt2JE;
        /// <summary>
        /// Table used for both saving and reloading the line items. GetTableCode returns it to
        /// callers.
        /// </summary>
        private string tableCode = "GARVODOR_FP_SHFWY_CONTEXT";

        /// <summary>
        /// InitializeComponent builds the layout and subscribes all nine SL, DJ and JE editors to
        /// TextEdit_EditValueChanged.
        /// </summary>
        public UcSHFWY()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Negates every line amount by prefixing "-" to its text, after the base class has run.
        /// Empty amounts are left empty, so unused rows stay blank rather than becoming "-". The
        /// totals are recomputed by TextEdit_EditValueChanged, which each JE change raises.
        /// </summary>
        public override void BeforeOnChongzhang()
        {
            base.BeforeOnChongzhang();
            if (!string.IsNullOrEmpty(txt0JE.Text))
            {
                // For example 12.50 becomes -12.50.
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
        /// Content for entry 120, appended last by GetPrintData, with its position given by
        /// GetCZPrintFormat.
        /// </summary>
        public string GetCZPrintData()
        {
            string s;
            // CZYY is inserted as raw text inside the element.
            s = "<DYNRXM XMXH='120' ZHXH='1'>" + CZYY + "</DYNRXM>";
            return s;
        }

        /// <summary>
        /// Places entry 120 at X 62 on line Y 70, the line that also holds the payment method
        /// caption and value.
        /// </summary>
        public string GetCZPrintFormat()
        {
            string s;
            s = "<DYGSXM XMXH='120' X='62' Y='70' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            return s;
        }

        /// <summary>
        /// Row 0 is always required. Rows 1 and 2 are checked only when their item name is filled,
        /// so a row with a unit or amount but no name passes and is not saved.
        /// </summary>
        public override bool CheckData()
        {
            // All five fields of row 0 must be filled. The first failing row shows the message and
            // stops the check, so at most one message appears.
            if (InvoiceCheck.TextIsEmpty(txt0XM) || InvoiceCheck.TextIsEmpty(txt0DW) || InvoiceCheck.TextIsEmpty(txt0SL) || InvoiceCheck.TextIsEmpty(txt0DJ) || InvoiceCheck.TextIsEmpty(txt0JE))
            {
                MessageBox.Show("该项不能为空！");
                return false;
            }
            // Every row GetInvoiceContext saves (name filled) is checked here, and so is a row
            // with an amount but no name, which would be counted in the total but not saved.
            if (txt1XM.Text != string.Empty || txt1JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(txt1XM) || InvoiceCheck.TextIsEmpty(txt1DW) || InvoiceCheck.TextIsEmpty(txt1SL) || InvoiceCheck.TextIsEmpty(txt1DJ) || InvoiceCheck.TextIsEmpty(txt1JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            if (txt2XM.Text != string.Empty || txt2JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(txt2XM) || InvoiceCheck.TextIsEmpty(txt2DW) || InvoiceCheck.TextIsEmpty(txt2SL) || InvoiceCheck.TextIsEmpty(txt2DJ) || InvoiceCheck.TextIsEmpty(txt2JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Each XMXH number here must have a matching entry in GetPrintFormat, which gives its
        /// position and font. Rows 1 and 2 are printed even when empty, as blank text. Entries 31
        /// to 38 are fixed caption texts, not user input.
        /// </summary>
        public override string GetPrintData()
        {
            string s;
            // Field texts are inserted unescaped between the tags, in the same XMXH order that
            // GetPrintFormat lists.
            s = "<DYNRXM XMXH='13' ZHXH='1'>" + txt0XM.Text + "</DYNRXM>" +
                         "<DYNRXM XMXH='14' ZHXH='1'>" + txt0DW.Text + "</DYNRXM>" +
                         "<DYNRXM XMXH='15' ZHXH='1'>" + txt0SL.Text + "</DYNRXM>" +
                         "<DYNRXM XMXH='16' ZHXH='1'>" + txt0DJ.Text + "</DYNRXM>" +
                         "<DYNRXM XMXH='17' ZHXH='1'>" + txt0JE.Text + "</DYNRXM>" +
                         "<DYNRXM XMXH='18' ZHXH='1'>" + txt1XM.Text + "</DYNRXM>" +
                         "<DYNRXM XMXH='19' ZHXH='1'>" + txt1DW.Text + "</DYNRXM>" +
                         "<DYNRXM XMXH='20' ZHXH='1'>" + txt1SL.Text + "</DYNRXM>" +
                         "<DYNRXM XMXH='21' ZHXH='1'>" + txt1DJ.Text + "</DYNRXM>" +
                         "<DYNRXM XMXH='22' ZHXH='1'>" + txt1JE.Text + "</DYNRXM>" +
                         "<DYNRXM XMXH='23' ZHXH='1'>" + txt2XM.Text + "</DYNRXM>" +
                         "<DYNRXM XMXH='24' ZHXH='1'>" + txt2DW.Text + "</DYNRXM>" +
                         "<DYNRXM XMXH='25' ZHXH='1'>" + txt2SL.Text + "</DYNRXM>" +
                         "<DYNRXM XMXH='26' ZHXH='1'>" + txt2DJ.Text + "</DYNRXM>" +
                         "<DYNRXM XMXH='27' ZHXH='1'>" + txt2JE.Text + "</DYNRXM>" +
                         "<DYNRXM XMXH='28' ZHXH='1'>" + txtJKFS.Text + "</DYNRXM>" +
                         "<DYNRXM XMXH='29' ZHXH='1'>" + txtUPFPJE.Text + "</DYNRXM>" +
                         "<DYNRXM XMXH='30' ZHXH='1'>" + txtFPJE.Text + "</DYNRXM>" +
                         "<DYNRXM XMXH='31' ZHXH='1'>项目</DYNRXM>" +
                         "<DYNRXM XMXH='32' ZHXH='1'>单位</DYNRXM>" +
                         "<DYNRXM XMXH='33' ZHXH='1'>数量</DYNRXM>" +
                         "<DYNRXM XMXH='34' ZHXH='1'>单价</DYNRXM>" +
                         "<DYNRXM XMXH='35' ZHXH='1'>金额</DYNRXM>" +
                         "<DYNRXM XMXH='36' ZHXH='1'>缴款方式：</DYNRXM>" +
                         "<DYNRXM XMXH='37' ZHXH='1'>金额(大写)：</DYNRXM>" +
                         "<DYNRXM XMXH='38' ZHXH='1'>金额(小写)：</DYNRXM>" +
                         GetCZPrintData();
            return s;
        }

        /// <summary>
        /// X and Y place each entry on the printed form. Values use size 9 and captions use size
        /// 10. Captions sit at Y 43 and item rows at Y 49, 55 and 61, a step of 6 per row.
        /// </summary>
        public override string GetPrintFormat()
        {
            string s;
            // Columns are at X 30, 88, 117, 135 and 157 for item, unit, quantity, price and
            // amount, the same X values as captions 31 to 35. At Y 76 the total in words sits at X
            // 55 after its caption at 30, and the figure total sits at X 141 after its caption at
            // 116.
            s = "<DYGSXM XMXH='13' X='30' Y='49' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
            "<DYGSXM XMXH='14' X='88' Y='49' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
            "<DYGSXM XMXH='15' X='117' Y='49' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
            "<DYGSXM XMXH='16' X='135' Y='49' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
            "<DYGSXM XMXH='17' X='157' Y='49' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
            "<DYGSXM XMXH='18' X='30' Y='55' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
            "<DYGSXM XMXH='19' X='88' Y='55' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
            "<DYGSXM XMXH='20' X='117' Y='55' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
            "<DYGSXM XMXH='21' X='135' Y='55' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
            "<DYGSXM XMXH='22' X='157' Y='55' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
            "<DYGSXM XMXH='23' X='30' Y='61' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
            "<DYGSXM XMXH='24' X='88' Y='61' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
            "<DYGSXM XMXH='25' X='117' Y='61' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
            "<DYGSXM XMXH='26' X='135' Y='61' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
            "<DYGSXM XMXH='27' X='157' Y='61' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
            "<DYGSXM XMXH='28' X='50' Y='70' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
            "<DYGSXM XMXH='29' X='55' Y='76' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
            "<DYGSXM XMXH='30' X='141' Y='76' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
            "<DYGSXM XMXH='31' X='30' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
            "<DYGSXM XMXH='32' X='88' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
            "<DYGSXM XMXH='33' X='117' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
            "<DYGSXM XMXH='34' X='135' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
            "<DYGSXM XMXH='35' X='157' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
            "<DYGSXM XMXH='36' X='30' Y='70' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
            "<DYGSXM XMXH='37' X='30' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
            "<DYGSXM XMXH='38' X='116' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                        GetCZPrintFormat();
            return s;
        }

        /// <summary>
        /// Builds one row per used line item for saving. It returns null when the table query
        /// fails.
        /// </summary>
        public override DataSet GetInvoiceContext(long fpkpID)
        {
            DataSet dataSet;
            // The filter "1=0" matches no rows, so this returns the table's schema with no data to
            // fill.
            dataSet = FPManagement.QueryTable(tableCode, "1=0");
            if (dataSet == null)
            {
                return null;
            }
            DataRow navigator;
            // The new row takes its columns from the schema returned above, so the column names
            // written below must exist in tableCode.
            navigator = dataSet.Tables[0].NewRow();
            // Row 0 is always written. Each row gets its own new ID and is tied to the invoice
            // through FPKPID.
            FPManagement.SetTextBoxToDataRow(this.Controls, navigator, "txt0");
            long id;
            // A new ID is requested for each saved row, so saving all three rows draws three IDs.
            id = FPManagement.GetNewRowID(tableCode);
            navigator["ID"] = id;
            navigator["FPKPID"] = fpkpID;
            dataSet.Tables[0].Rows.Add(navigator);
            // Rows 1 and 2 are added only when their item name is filled, in order. Saved rows
            // therefore map by position onto txt0, txt1 and txt2 when reloaded.
            if (txt1XM.Text != string.Empty)
            {
                navigator = dataSet.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, navigator, "txt1");
                navigator["ID"] = FPManagement.GetNewRowID(tableCode);
                navigator["FPKPID"] = fpkpID;
                dataSet.Tables[0].Rows.Add(navigator);
            }
            if (txt2XM.Text != string.Empty)
            {
                navigator = dataSet.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, navigator, "txt2");
                navigator["ID"] = FPManagement.GetNewRowID(tableCode);
                navigator["FPKPID"] = fpkpID;
                dataSet.Tables[0].Rows.Add(navigator);
            }
            return dataSet;
        }

        public override string GetTableCode()
        {
            return tableCode;
        }
        //建立发票列表旁列的发票具体数据
        public override void ShowFPDetail(long fpkpID)
        {
            DataSet ds;
            // The filter is built from the numeric invoice ID, so each load returns only that
            // invoice's rows.
            ds = FPManagement.QueryTable(tableCode, "FPKPID=" + fpkpID.ToString());
            if (ds == null)
            {
                return;
            }
            // With no rows, or a failed query above, all editors keep their current text. When
            // fewer than three rows come back, the remaining rows are left as they were.
            if (ds.Tables[0].Rows.Count > 0)
            {
                FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[0], "txt0");
                if (ds.Tables[0].Rows.Count > 1)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[1], "txt1");
                }
                // A fourth or later row is ignored, since only three rows exist on the form.
                if (ds.Tables[0].Rows.Count > 2)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[2], "txt2");
                }
            }
        }

        /// <summary>
        /// Shared handler for every SL, DJ and JE editor. In zhengzhang mode a change to quantity
        /// or price rewrites that row's amount, for example 2.50 × 3.000 = 7.50. In other modes
        /// amounts are typed in directly and only the totals below are refreshed.
        /// </summary>
        private void TextEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Only for a bill of type New are amounts derived. For any other type, each edit just
            // refreshes the totals below.
            if (this.FP_TYPE == FPBillType.New)
            {
                // The sender is cast to TextEdit, which holds for every editor wired to this
                // handler. A change to a JE editor matches none of these branches and goes
                // straight to the totals.
                if ((((DevExpress.XtraEditors.TextEdit)(sender)).Name == "txt0SL") || (((DevExpress.XtraEditors.TextEdit)(sender)).Name == "txt0DJ"))
                {
                    try
                    {
                        decimal jxsRate;
                        // The catch means a half-typed or empty quantity or price clears the
                        // amount instead of raising an error.
                        jxsRate = (Convert.ToDecimal(txt0SL.Text) * Convert.ToDecimal(txt0DJ.Text));
                        // Setting the amount raises this handler again with the JE editor as
                        // sender, which refreshes the totals. The outer call then refreshes them a
                        // second time.
                        txt0JE.Text = jxsRate.ToString("F2");
                    }
                    catch
                    {
                        // A cleared row 0 amount stops the total update below, while a cleared row
                        // 1 or 2 amount just counts as zero.
                        txt0JE.Text = string.Empty;
                    }
                }
                else if ((((DevExpress.XtraEditors.TextEdit)(sender)).Name == "txt1SL") || (((DevExpress.XtraEditors.TextEdit)(sender)).Name == "txt1DJ"))
                {
                    try
                    {
                        decimal jxsRate;
                        // Row 1 is worked the same way as row 0, using its own quantity, price and
                        // amount editors.
                        jxsRate = (Convert.ToDecimal(txt1SL.Text) * Convert.ToDecimal(txt1DJ.Text));
                        txt1JE.Text = jxsRate.ToString("F2");
                    }
                    catch
                    {
                        txt1JE.Text = string.Empty;
                    }
                }
                else if ((((DevExpress.XtraEditors.TextEdit)(sender)).Name == "txt2SL") || (((DevExpress.XtraEditors.TextEdit)(sender)).Name == "txt2DJ"))
                {
                    try
                    {
                        decimal jxsRate;
                        // Row 2 is worked the same way, so all three rows behave alike.
                        jxsRate = (Convert.ToDecimal(txt2SL.Text) * Convert.ToDecimal(txt2DJ.Text));
                        txt2JE.Text = jxsRate.ToString("F2");
                    }
                    catch
                    {
                        txt2JE.Text = string.Empty;
                    }
                }
            }
            // Runs on every change, including the JE change caused by the lines above, so the
            // totals follow each amount. Row 0 is always added. If its amount cannot be parsed,
            // the whole block is skipped and both totals keep their last values.
            try
            {
                decimal jxsRate;
                // An empty row 0 amount fails to convert here, unlike rows 1 and 2, which are
                // skipped when empty.
                jxsRate = (Convert.ToDecimal(txt0JE.Text));
                // Empty amounts in rows 1 and 2 are skipped so unused rows count as zero. A
                // non-empty amount that cannot be parsed abandons the update.
                if (txt1JE.Text != string.Empty)
                {
                    jxsRate += (Convert.ToDecimal(txt1JE.Text));
                }
                if (txt2JE.Text != string.Empty)
                {
                    jxsRate += (Convert.ToDecimal(txt2JE.Text));
                }
                // For example 7.50 in row 0, 2.25 in row 1 and an empty row 2 give 9.75.
                txtFPJE.Text = jxsRate.ToString("F2");
                decimal money;
                // The figure is re-parsed from the two-decimal text, so the total in words uses
                // exactly the value shown, for example 12.3 is shown as 12.30 and converted as
                // 12.30.
                money = Convert.ToDecimal(txtFPJE.Text);
                // If this conversion throws, the empty catch leaves the new figure total beside
                // the old text in words.
                txtUPFPJE.Text = DecimalToUpper.ToUpper(money);
            }
            catch
            {
            }
        }
        #region 由组件设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Both methods run this check before disposing components, and base.Dispose then
            // releases the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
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
            this.txt0XM = new System.Windows.Forms.TextBox();
            this.txt0DW = new System.Windows.Forms.TextBox();
            this.txt1XM = new System.Windows.Forms.TextBox();
            this.txt1DW = new System.Windows.Forms.TextBox();
            this.txt2XM = new System.Windows.Forms.TextBox();
            this.txt2DW = new System.Windows.Forms.TextBox();
            this.txt0SL = new DevExpress.XtraEditors.TextEdit();
            this.txt1SL = new DevExpress.XtraEditors.TextEdit();
            this.txt2SL = new DevExpress.XtraEditors.TextEdit();
            this.txt0DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt1DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt2DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt0JE = new DevExpress.XtraEditors.TextEdit();
            this.txt1JE = new DevExpress.XtraEditors.TextEdit();
            this.txt2JE = new DevExpress.XtraEditors.TextEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JE.Properties)).BeginInit();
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
            this.panel1.Size = new System.Drawing.Size(657, 190);
            this.panel1.TabIndex = 0;
            // 
            // txtJKFS
            // 
            this.txtJKFS.EditValue = "现金";
            this.txtJKFS.Location = new System.Drawing.Point(98, 127);
            this.txtJKFS.Name = "txtJKFS";
            this.txtJKFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJKFS.Properties.Items.AddRange(new object[] {
            "现金",
            "转帐",
            "其他"});
            this.txtJKFS.Size = new System.Drawing.Size(100, 21);
            this.txtJKFS.TabIndex = 25;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(434, 160);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(89, 12);
            this.label24.TabIndex = 15;
            this.label24.Text = "金额（小写）：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(7, 160);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(89, 12);
            this.label23.TabIndex = 14;
            this.label23.Text = "金额（大写）：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(31, 131);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 13;
            this.label22.Text = "缴款方式：";
            // 
            // txtFPJE
            // 
            this.txtFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtFPJE.Location = new System.Drawing.Point(528, 156);
            this.txtFPJE.Name = "txtFPJE";
            this.txtFPJE.ReadOnly = true;
            this.txtFPJE.Size = new System.Drawing.Size(113, 21);
            this.txtFPJE.TabIndex = 31;
            this.txtFPJE.Text = "0.00";
            this.txtFPJE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUPFPJE
            // 
            this.txtUPFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtUPFPJE.Location = new System.Drawing.Point(98, 156);
            this.txtUPFPJE.Name = "txtUPFPJE";
            this.txtUPFPJE.ReadOnly = true;
            this.txtUPFPJE.Size = new System.Drawing.Size(239, 21);
            this.txtUPFPJE.TabIndex = 30;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.37114F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.62886F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 106F));
            this.tableLayoutPanel2.Controls.Add(this.label16, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label17, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label18, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label19, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.label15, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt0XM, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0DW, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1XM, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1DW, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2XM, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2DW, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt0SL, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1SL, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2SL, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt0DJ, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1DJ, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2DJ, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt0JE, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1JE, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2JE, 4, 3);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(654, 112);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(255, 1);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(144, 22);
            this.label16.TabIndex = 0;
            this.label16.Text = "单位";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Location = new System.Drawing.Point(406, 1);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 22);
            this.label17.TabIndex = 1;
            this.label17.Text = "数量";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(478, 1);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(64, 22);
            this.label18.TabIndex = 2;
            this.label18.Text = "单价";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(549, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(101, 22);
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
            this.label15.Size = new System.Drawing.Size(244, 22);
            this.label15.TabIndex = 6;
            this.label15.Text = "项目";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0XM
            // 
            this.txt0XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0XM.Location = new System.Drawing.Point(4, 27);
            this.txt0XM.MaxLength = 15;
            this.txt0XM.Name = "txt0XM";
            this.txt0XM.Size = new System.Drawing.Size(244, 21);
            this.txt0XM.TabIndex = 10;
            // 
            // txt0DW
            // 
            this.txt0DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DW.Location = new System.Drawing.Point(255, 27);
            this.txt0DW.MaxLength = 6;
            this.txt0DW.Name = "txt0DW";
            this.txt0DW.Size = new System.Drawing.Size(144, 21);
            this.txt0DW.TabIndex = 11;
            // 
            // txt1XM
            // 
            this.txt1XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1XM.Location = new System.Drawing.Point(4, 56);
            this.txt1XM.MaxLength = 15;
            this.txt1XM.Name = "txt1XM";
            this.txt1XM.Size = new System.Drawing.Size(244, 21);
            this.txt1XM.TabIndex = 15;
            // 
            // txt1DW
            // 
            this.txt1DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DW.Location = new System.Drawing.Point(255, 56);
            this.txt1DW.MaxLength = 6;
            this.txt1DW.Name = "txt1DW";
            this.txt1DW.Size = new System.Drawing.Size(144, 21);
            this.txt1DW.TabIndex = 16;
            // 
            // txt2XM
            // 
            this.txt2XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2XM.Location = new System.Drawing.Point(4, 85);
            this.txt2XM.MaxLength = 15;
            this.txt2XM.Name = "txt2XM";
            this.txt2XM.Size = new System.Drawing.Size(244, 21);
            this.txt2XM.TabIndex = 20;
            // 
            // txt2DW
            // 
            this.txt2DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2DW.Location = new System.Drawing.Point(255, 85);
            this.txt2DW.MaxLength = 6;
            this.txt2DW.Name = "txt2DW";
            this.txt2DW.Size = new System.Drawing.Size(144, 21);
            this.txt2DW.TabIndex = 21;
            // 
            // txt0SL
            // 
            this.txt0SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0SL.EditValue = "0";
            this.txt0SL.Location = new System.Drawing.Point(406, 27);
            this.txt0SL.Name = "txt0SL";
            this.txt0SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0SL.Properties.Appearance.Options.UseFont = true;
            this.txt0SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt0SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txt0SL.Properties.Mask.EditMask = "#############0.00";
            this.txt0SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0SL.Properties.MaxLength = 16;
            this.txt0SL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0SL.Size = new System.Drawing.Size(65, 22);
            this.txt0SL.TabIndex = 12;
            this.txt0SL.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt1SL
            // 
            this.txt1SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1SL.EditValue = "";
            this.txt1SL.Location = new System.Drawing.Point(406, 56);
            this.txt1SL.Name = "txt1SL";
            this.txt1SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1SL.Properties.Appearance.Options.UseFont = true;
            this.txt1SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt1SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txt1SL.Properties.Mask.EditMask = "#############0.00";
            this.txt1SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1SL.Properties.MaxLength = 16;
            this.txt1SL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1SL.Size = new System.Drawing.Size(65, 22);
            this.txt1SL.TabIndex = 17;
            this.txt1SL.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt2SL
            // 
            this.txt2SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2SL.EditValue = "";
            this.txt2SL.Location = new System.Drawing.Point(406, 85);
            this.txt2SL.Name = "txt2SL";
            this.txt2SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2SL.Properties.Appearance.Options.UseFont = true;
            this.txt2SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt2SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txt2SL.Properties.Mask.EditMask = "#############0.00";
            this.txt2SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2SL.Properties.MaxLength = 16;
            this.txt2SL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2SL.Size = new System.Drawing.Size(65, 22);
            this.txt2SL.TabIndex = 22;
            this.txt2SL.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt0DJ
            // 
            this.txt0DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DJ.EditValue = "0.000";
            this.txt0DJ.Location = new System.Drawing.Point(478, 27);
            this.txt0DJ.Name = "txt0DJ";
            this.txt0DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0DJ.Properties.Appearance.Options.UseFont = true;
            this.txt0DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt0DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txt0DJ.Properties.Mask.EditMask = "#############0.000";
            this.txt0DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0DJ.Properties.MaxLength = 16;
            this.txt0DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0DJ.Size = new System.Drawing.Size(64, 22);
            this.txt0DJ.TabIndex = 13;
            this.txt0DJ.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt1DJ
            // 
            this.txt1DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DJ.EditValue = "";
            this.txt1DJ.Location = new System.Drawing.Point(478, 56);
            this.txt1DJ.Name = "txt1DJ";
            this.txt1DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1DJ.Properties.Appearance.Options.UseFont = true;
            this.txt1DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt1DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txt1DJ.Properties.Mask.EditMask = "############0.000";
            this.txt1DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1DJ.Properties.MaxLength = 16;
            this.txt1DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1DJ.Size = new System.Drawing.Size(64, 22);
            this.txt1DJ.TabIndex = 18;
            this.txt1DJ.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt2DJ
            // 
            this.txt2DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2DJ.EditValue = "";
            this.txt2DJ.Location = new System.Drawing.Point(478, 85);
            this.txt2DJ.Name = "txt2DJ";
            this.txt2DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2DJ.Properties.Appearance.Options.UseFont = true;
            this.txt2DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt2DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txt2DJ.Properties.Mask.EditMask = "############0.000";
            this.txt2DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2DJ.Properties.MaxLength = 16;
            this.txt2DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2DJ.Size = new System.Drawing.Size(64, 22);
            this.txt2DJ.TabIndex = 23;
            this.txt2DJ.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt0JE
            // 
            this.txt0JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0JE.EditValue = "0.00";
            this.txt0JE.Location = new System.Drawing.Point(549, 27);
            this.txt0JE.Name = "txt0JE";
            this.txt0JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0JE.Properties.Appearance.Options.UseFont = true;
            this.txt0JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt0JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txt0JE.Properties.Mask.EditMask = "############0.00";
            this.txt0JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0JE.Properties.MaxLength = 16;
            this.txt0JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0JE.Size = new System.Drawing.Size(101, 22);
            this.txt0JE.TabIndex = 14;
            this.txt0JE.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt1JE
            // 
            this.txt1JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1JE.EditValue = "";
            this.txt1JE.Location = new System.Drawing.Point(549, 56);
            this.txt1JE.Name = "txt1JE";
            this.txt1JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1JE.Properties.Appearance.Options.UseFont = true;
            this.txt1JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt1JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txt1JE.Properties.Mask.EditMask = "############0.00";
            this.txt1JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1JE.Properties.MaxLength = 16;
            this.txt1JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1JE.Size = new System.Drawing.Size(101, 22);
            this.txt1JE.TabIndex = 19;
            this.txt1JE.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt2JE
            // 
            this.txt2JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2JE.EditValue = "";
            this.txt2JE.Location = new System.Drawing.Point(549, 85);
            this.txt2JE.Name = "txt2JE";
            this.txt2JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2JE.Properties.Appearance.Options.UseFont = true;
            this.txt2JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt2JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txt2JE.Properties.Mask.EditMask = "############0.00";
            this.txt2JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2JE.Properties.MaxLength = 16;
            this.txt2JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2JE.Size = new System.Drawing.Size(101, 22);
            this.txt2JE.TabIndex = 24;
            this.txt2JE.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            // 
            // UcSHFWY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel1);
            this.Name = "UcSHFWY";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JE.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
