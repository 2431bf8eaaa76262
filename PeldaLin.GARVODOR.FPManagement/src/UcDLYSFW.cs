/*
 * Builds a WinForms entry panel with header and route text boxes, a grid of up to two goods lines,
 * and two read-only total boxes that the two amount editors keep up to date. The public overrides
 * of UcBase members share the line editors. CheckData validates them, GetInvoiceContext copies
 * them into new rows of the table named by tableCode, and ShowFPDetail copies saved rows back into
 * them. The match between editors and rows depends on the control name prefixes "txt0" and "txt1".
 * GetPrintData and GetPrintFormat emit paired XML print items keyed by XMXH numbers.
 * BeforeOnChongzhang negates the amounts, and the reversal reason is printed as one more item.
 */
namespace PeldaLin.GARVODOR.FPManagement
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Entry panel for a road freight transport invoice. It holds header fields, route fields and
    /// up to two goods lines. The two total boxes are public and read-only, and are filled from the
    /// line amounts.
    /// </summary>
    public class UcDLYSFW : UcBase
    {
        private IContainer components;
        private Panel panel1;
        /// <summary>
        /// EditValue starts as the first of the three items added to the list, and the combo's Text
        /// is printed as item 41.
        /// </summary>
        private ComboBoxEdit txtJKFS;
        private Label label31;
        private Label label11;
        private TextBox txtBZ;
        private TableLayoutPanel tableLayoutPanel3;
        private TextBox txtZYD;
        private Label label14;
        private Label label20;
        private Label label21;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private TextBox txtCYF;
        private TextBox txtFHR;
        private TextBox txtSHR;
        private TextBox txtCH;
        private TextBox txtJSZH;
        private TextBox txtSFZH;
        private TextBox txtQYD;
        private TextBox txtZZ;
        private Label label24;
        private Label label23;
        private Label label22;
        /// <summary>
        /// Holds the total in figures as two-decimal text and starts at "0.00". Within this panel
        /// only TextBox_TextChanged writes it, because ReadOnly blocks typing.
        /// </summary>
        public TextBox txtFPJE;
        /// <summary>
        /// Holds the total in words, derived from txtFPJE's rounded text. It stays empty until the
        /// first amount change is parsed.
        /// </summary>
        public TextBox txtUPFPJE;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label15;
        private TextBox txt0HWMC;
        private TextBox txt0ZL;
        private TextBox txt0XM;
        private TextBox txt1HWMC;
        private TextBox txt1ZL;
        private TextBox txt1XM;
        private Label label32;
        private TextBox txtSHDZ;
        /// <summary>
        /// These are numeric-masked editors. The line-0 editors txt0JS, txt0JFZL and txt0JE start
        /// at "0.00", while txt1JE starts as an empty string, so the optional second line counts as
        /// absent until its amount is typed.
        /// </summary>
        private TextEdit txt1JS;
        private TextEdit txt0JS;
        private TextEdit txt0JFZL;
        private TextEdit txt1JFZL;
        private TextEdit txt0JE;
        private TextEdit txt1JE;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        /// <summary>
        /// Names the context table used for saving, reloading and new row IDs.
        /// </summary>
        private string tableCode = "GARVODOR_FP_DLYSFW_CONTEXT";

        /// <summary>
        /// Every control is created inside InitializeComponent, and all other members read those
        /// fields, so it has to run before anything else touches the panel.
        /// </summary>
        public UcDLYSFW()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The base step runs first, before the line amounts are changed.
        /// </summary>
        public override void BeforeOnChongzhang()
        {
            base.BeforeOnChongzhang();
            // A reversal negates each line amount by putting a minus sign in front of its text. An
            // empty amount is left empty, so a missing second line stays missing. Each change
            // fires the total handler, which then shows the negated sum.
            if (!string.IsNullOrEmpty(this.txt0JE.Text))
            {
                this.txt0JE.Text = "-" + this.txt0JE.Text;
            }
            if (!string.IsNullOrEmpty(this.txt1JE.Text))
            {
                this.txt1JE.Text = "-" + this.txt1JE.Text;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// GetPrintData always appends this result, so item 120 is printed with whatever CZYY
        /// holds.
        /// </summary>
        public string GetCZPrintData()
        {
            // Item 120 holds the reversal reason and is placed by the matching entry in
            // GetCZPrintFormat.
            return ("<DYNRXM XMXH='120' ZHXH='1'>" + this.CZYY + "</DYNRXM>");
        }

        /// <summary>
        /// Item 120 sits at X 30, Y 72. That is between the row at Y 68, which holds the payment
        /// item and the remarks, and the totals row at Y 76.
        /// </summary>
        public string GetCZPrintFormat()
        {
            return "<DYGSXM XMXH='120' X='30' Y='72' DYZT='宋体' DYZH='9' ZHXH='1'/>";
        }

        public override bool CheckData()
        {
            // The first goods line is required: all six of its fields must be non-empty before the
            // invoice can pass.
            if (((InvoiceCheck.TextIsEmpty(this.txt0HWMC) || InvoiceCheck.TextIsEmpty(this.txt0JS)) || (InvoiceCheck.TextIsEmpty(this.txt0ZL) || InvoiceCheck.TextIsEmpty(this.txt0JFZL))) || (InvoiceCheck.TextIsEmpty(this.txt0XM) || InvoiceCheck.TextIsEmpty(this.txt0JE)))
            {
                // A single generic message covers every missing field, so the user is not told
                // which one is empty. The method returns before the second line is checked.
                MessageBox.Show("该项不能为空！");
                return false;
            }
            // The second goods line is optional and counts as present when its goods name or amount
            // is filled. If so, every field of that line is required, the same as for the first line.
            if (this.txt1HWMC.Text != string.Empty || this.txt1JE.Text != string.Empty)
            {
                if (((InvoiceCheck.TextIsEmpty(this.txt1HWMC) || InvoiceCheck.TextIsEmpty(this.txt1JS)) || (InvoiceCheck.TextIsEmpty(this.txt1ZL) || InvoiceCheck.TextIsEmpty(this.txt1JFZL))) || (InvoiceCheck.TextIsEmpty(this.txt1XM) || InvoiceCheck.TextIsEmpty(this.txt1JE)))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// No items 35 to 40 are emitted, and GetPrintFormat has none either. Item 43 prints the
        /// total in words and item 44 prints the total in figures.
        /// </summary>
        public override string GetPrintData()
        {
            // Each DYNRXM item's XMXH number must match a DYGSXM entry in GetPrintFormat that
            // gives its position. Items 13–44 hold field values and items 45–65 hold fixed
            // captions. The reversal reason is appended last as item 120.
            return ("<DYNRXM XMXH='13' ZHXH='1'>" + this.txtCYF.Text + "</DYNRXM><DYNRXM XMXH='14' ZHXH='1'>" + this.txtFHR.Text + "</DYNRXM><DYNRXM XMXH='15' ZHXH='1'>" + this.txtSHR.Text + "</DYNRXM><DYNRXM XMXH='16' ZHXH='1'>" + this.txtCH.Text + "</DYNRXM><DYNRXM XMXH='17' ZHXH='1'>" + this.txtJSZH.Text + "</DYNRXM><DYNRXM XMXH='18' ZHXH='1'>" + this.txtSFZH.Text + "</DYNRXM><DYNRXM XMXH='19' ZHXH='1'>" + this.txtQYD.Text + "</DYNRXM><DYNRXM XMXH='20' ZHXH='1'>" + this.txtZZ.Text + "</DYNRXM><DYNRXM XMXH='21' ZHXH='1'>" + this.txtZYD.Text + "</DYNRXM><DYNRXM XMXH='22' ZHXH='1'>" + this.txtSHDZ.Text + "</DYNRXM><DYNRXM XMXH='23' ZHXH='1'>" + this.txt0HWMC.Text + "</DYNRXM><DYNRXM XMXH='24' ZHXH='1'>" + this.txt0JS.Text + "</DYNRXM><DYNRXM XMXH='25' ZHXH='1'>" + this.txt0ZL.Text + "</DYNRXM><DYNRXM XMXH='26' ZHXH='1'>" + this.txt0JFZL.Text + "</DYNRXM><DYNRXM XMXH='27' ZHXH='1'>" + this.txt0XM.Text + "</DYNRXM><DYNRXM XMXH='28' ZHXH='1'>" + this.txt0JE.Text + "</DYNRXM><DYNRXM XMXH='29' ZHXH='1'>" + this.txt1HWMC.Text + "</DYNRXM><DYNRXM XMXH='30' ZHXH='1'>" + this.txt1JS.Text + "</DYNRXM><DYNRXM XMXH='31' ZHXH='1'>" + this.txt1ZL.Text + "</DYNRXM><DYNRXM XMXH='32' ZHXH='1'>" + this.txt1JFZL.Text + "</DYNRXM><DYNRXM XMXH='33' ZHXH='1'>" + this.txt1XM.Text + "</DYNRXM><DYNRXM XMXH='34' ZHXH='1'>" + this.txt1JE.Text + "</DYNRXM><DYNRXM XMXH='41' ZHXH='1'>" + this.txtJKFS.Text + "</DYNRXM><DYNRXM XMXH='42' ZHXH='1'>" + this.txtBZ.Text + "</DYNRXM><DYNRXM XMXH='43' ZHXH='1'>" + this.txtUPFPJE.Text + "</DYNRXM><DYNRXM XMXH='44' ZHXH='1'>" + this.txtFPJE.Text + "</DYNRXM><DYNRXM XMXH='45' ZHXH='1'>承运方：</DYNRXM><DYNRXM XMXH='46' ZHXH='1'>发货人：</DYNRXM><DYNRXM XMXH='47' ZHXH='1'>收货人：</DYNRXM><DYNRXM XMXH='48' ZHXH='1'>车号：</DYNRXM><DYNRXM XMXH='49' ZHXH='1'>驾驶证号：</DYNRXM><DYNRXM XMXH='50' ZHXH='1'>身份证号：</DYNRXM><DYNRXM XMXH='51' ZHXH='1'>起运地：</DYNRXM><DYNRXM XMXH='52' ZHXH='1'>经由：</DYNRXM><DYNRXM XMXH='53' ZHXH='1'>止运地：</DYNRXM><DYNRXM XMXH='54' ZHXH='1'>收货地址：</DYNRXM><DYNRXM XMXH='55' ZHXH='1'>货物名称</DYNRXM><DYNRXM XMXH='56' ZHXH='1'>件数</DYNRXM><DYNRXM XMXH='57' ZHXH='1'>种类</DYNRXM><DYNRXM XMXH='58' ZHXH='1'>计费重量</DYNRXM><DYNRXM XMXH='59' ZHXH='1'>项目</DYNRXM><DYNRXM XMXH='60' ZHXH='1'>金额</DYNRXM><DYNRXM XMXH='61' ZHXH='1'>缴款方式：</DYNRXM><DYNRXM XMXH='62' ZHXH='1'>备注：</DYNRXM><DYNRXM XMXH='63' ZHXH='1'>金额(大写)：</DYNRXM><DYNRXM XMXH='64' ZHXH='1'>金额(小写)：</DYNRXM><DYNRXM XMXH='65' ZHXH='1'>中转</DYNRXM>" + this.GetCZPrintData());
        }

        /// <summary>
        /// Each goods column is laid out on one X position with rising Y values. For example,
        /// amount caption 60 is at X 145, Y 56, the first line's amount 28 is at Y 60, and the
        /// second line's amount 34 is at Y 64. Every item uses the same font at size 9.
        /// </summary>
        public override string GetPrintFormat()
        {
            // Gives the X/Y position, font and size for every XMXH item in GetPrintData. Adding or
            // removing an item in one method needs the same change in the other.
            return ("<DYGSXM XMXH='13' X='43' Y='39' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='14' X='84' Y='39' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='15' X='127' Y='39' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='16' X='41' Y='43' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='17' X='82' Y='43' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='18' X='137' Y='43' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='19' X='48' Y='47' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='20' X='84' Y='47' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='21' X='130' Y='47' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='22' X='50' Y='51' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='23' X='35' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='24' X='60' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='25' X='80' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='26' X='100' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='27' X='120' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='28' X='145' Y='60' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='29' X='35' Y='64' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='30' X='60' Y='64' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='31' X='80' Y='64' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='32' X='100' Y='64' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='33' X='120' Y='64' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='34' X='145' Y='64' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='41' X='50' Y='68' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='42' X='80' Y='68' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='43' X='53' Y='76' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='44' X='141' Y='76' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='45' X='30' Y='39' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='46' X='70' Y='39' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='47' X='110' Y='39' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='48' X='30' Y='43' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='49' X='64' Y='43' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='50' X='120' Y='43' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='51' X='30' Y='47' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='52' X='70' Y='47' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='53' X='110' Y='47' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='54' X='30' Y='51' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='55' X='35' Y='56' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='56' X='60' Y='56' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='57' X='80' Y='56' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='58' X='100' Y='56' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='59' X='120' Y='56' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='60' X='145' Y='56' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='61' X='30' Y='68' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='62' X='65' Y='68' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='63' X='30' Y='76' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='64' X='116' Y='76' DYZT='宋体' DYZH='9' ZHXH='1'/><DYGSXM XMXH='65' X='100' Y='47' DYZT='宋体' DYZH='9' ZHXH='1'/>" + this.GetCZPrintFormat());
        }

        /// <summary>
        /// Builds one row for the first goods line and, when present, one for the second. Each row
        /// gets its own new ID and carries fpkpID to link it to the invoice. Rows added with
        /// Rows.Add have RowState Added, so the returned set holds only new rows.
        /// </summary>
        public override DataSet GetInvoiceContext(long fpkpID)
        {
            // The "1=0" filter returns the table layout with no rows, giving an empty DataSet that
            // new rows can be added to.
            DataSet set = FPManagement.QueryTable(this.tableCode, "1=0");
            // Returns null when the table layout cannot be loaded. Callers must handle a null
            // result.
            if (set == null)
            {
                return null;
            }
            DataRow row = set.Tables[0].NewRow();
            // Controls whose names start with "txt0" fill the first row. The row number is encoded
            // in the control name, so renaming a line-0 editor changes what gets saved.
            FPManagement.SetTextBoxToDataRow(base.Controls, row, "txt0");
            // GetNewRowID is called once per row, so a two-line invoice calls it twice, and the
            // two rows share only FPKPID.
            row["ID"] = FPManagement.GetNewRowID(this.tableCode);
            row["FPKPID"] = fpkpID;
            set.Tables[0].Rows.Add(row);
            // The second row is written only when the second goods line has a name, which matches
            // the rule in CheckData.
            if (this.txt1HWMC.Text != string.Empty)
            {
                row = set.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(base.Controls, row, "txt1");
                row["ID"] = FPManagement.GetNewRowID(this.tableCode);
                row["FPKPID"] = fpkpID;
                set.Tables[0].Rows.Add(row);
            }
            // The set is returned here without being saved.
            return set;
        }

        private void txt0DW_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns the same table name that GetInvoiceContext and ShowFPDetail use to query.
        /// </summary>
        public override string GetTableCode()
        {
            return this.tableCode;
        }

        /// <summary>
        /// Builds the control tree under panel1. Layout is suspended and the DevExpress Properties
        /// are inside BeginInit/EndInit while settings are applied. Only txt0JE and txt1JE get an
        /// EditValueChanged handler, so editing the count or weight never changes the totals. The
        /// numeric mask "#################0.00" allows two decimal places, and each table cell
        /// position decides where an editor appears in the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.txtZYD = new TextBox();
            this.label28 = new Label();
            this.txtQYD = new TextBox();
            this.label29 = new Label();
            this.txtZZ = new TextBox();
            this.label30 = new Label();
            this.label1 = new Label();
            this.txtJKFS = new ComboBoxEdit();
            this.label31 = new Label();
            this.label11 = new Label();
            this.txtBZ = new TextBox();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.label14 = new Label();
            this.label20 = new Label();
            this.label21 = new Label();
            this.label25 = new Label();
            this.label26 = new Label();
            this.label27 = new Label();
            this.txtCYF = new TextBox();
            this.txtFHR = new TextBox();
            this.txtSHR = new TextBox();
            this.txtCH = new TextBox();
            this.txtJSZH = new TextBox();
            this.txtSFZH = new TextBox();
            this.label24 = new Label();
            this.label23 = new Label();
            this.label22 = new Label();
            this.txtFPJE = new TextBox();
            this.txtUPFPJE = new TextBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.txt1JS = new TextEdit();
            this.label16 = new Label();
            this.label17 = new Label();
            this.label18 = new Label();
            this.label19 = new Label();
            this.label15 = new Label();
            this.txt0HWMC = new TextBox();
            this.txt0ZL = new TextBox();
            this.txt0XM = new TextBox();
            this.txt1HWMC = new TextBox();
            this.txt1ZL = new TextBox();
            this.txt1XM = new TextBox();
            this.label32 = new Label();
            this.txt0JS = new TextEdit();
            this.txt0JFZL = new TextEdit();
            this.txt1JFZL = new TextEdit();
            this.txt0JE = new TextEdit();
            this.txt1JE = new TextEdit();
            this.txtSHDZ = new TextBox();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.txtJKFS.Properties.BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.txt1JS.Properties.BeginInit();
            this.txt0JS.Properties.BeginInit();
            this.txt0JFZL.Properties.BeginInit();
            this.txt1JFZL.Properties.BeginInit();
            this.txt0JE.Properties.BeginInit();
            this.txt1JE.Properties.BeginInit();
            base.SuspendLayout();
            this.panel1.BackColor = Color.LightGray;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Controls.Add(this.txtJKFS);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.txtBZ);
            this.panel1.Controls.Add(this.tableLayoutPanel3);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.txtFPJE);
            this.panel1.Controls.Add(this.txtUPFPJE);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Controls.Add(this.txtSHDZ);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x291, 290);
            this.panel1.TabIndex = 0;
            this.tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 27.38589f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 72.61411f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 79f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 89f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 39f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 75f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 151f));
            this.tableLayoutPanel1.Controls.Add(this.txtZYD, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.label28, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtQYD, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label29, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtZZ, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label30, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 4, 0);
            this.tableLayoutPanel1.Location = new Point(3, 0x3e);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 49f));
            this.tableLayoutPanel1.Size = new Size(0x28b, 30);
            this.tableLayoutPanel1.TabIndex = 0x10;
            this.txtZYD.Dock = DockStyle.Fill;
            this.txtZYD.Location = new Point(0x1f5, 4);
            this.txtZYD.MaxLength = 10;
            this.txtZYD.Name = "txtZYD";
            this.txtZYD.Size = new Size(0x92, 0x15);
            this.txtZYD.TabIndex = 0x12;
            this.label28.Location = new Point(4, 1);
            this.label28.Name = "label28";
            this.label28.Size = new Size(0x33, 0x18);
            this.label28.TabIndex = 6;
            this.label28.Text = "起运地：";
            this.label28.TextAlign = ContentAlignment.MiddleCenter;
            this.txtQYD.Dock = DockStyle.Fill;
            this.txtQYD.Location = new Point(0x3e, 4);
            this.txtQYD.MaxLength = 10;
            this.txtQYD.Name = "txtQYD";
            this.txtQYD.Size = new Size(0x92, 0x15);
            this.txtQYD.TabIndex = 0x10;
            this.label29.Location = new Point(0xd7, 1);
            this.label29.Name = "label29";
            this.label29.Size = new Size(0x38, 0x18);
            this.label29.TabIndex = 7;
            this.label29.Text = "经由：";
            this.label29.TextAlign = ContentAlignment.MiddleCenter;
            this.txtZZ.Dock = DockStyle.Fill;
            this.txtZZ.Location = new Point(0x127, 4);
            this.txtZZ.MaxLength = 10;
            this.txtZZ.Name = "txtZZ";
            this.txtZZ.Size = new Size(0x53, 0x15);
            this.txtZZ.TabIndex = 0x11;
            this.label30.Location = new Point(0x1a9, 1);
            this.label30.Name = "label30";
            this.label30.Size = new Size(0x45, 0x18);
            this.label30.TabIndex = 8;
            this.label30.Text = "止运地：";
            this.label30.TextAlign = ContentAlignment.MiddleCenter;
            this.label1.Location = new Point(0x181, 1);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x21, 0x18);
            this.label1.TabIndex = 8;
            this.label1.Text = "中转";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.txtJKFS.EditValue = "现金";
            this.txtJKFS.Location = new Point(0x6d, 0xee);
            this.txtJKFS.Name = "txtJKFS";
            EditorButton[] editorArray1 = new EditorButton[] { new EditorButton(ButtonPredefines.Combo) };
            this.txtJKFS.Properties.Buttons.AddRange(editorArray1);
            this.txtJKFS.Properties.Items.AddRange(new object[] { "现金", "转帐", "其他" });
            this.txtJKFS.Size = new Size(100, 0x15);
            this.txtJKFS.TabIndex = 40;
            this.label31.AutoSize = true;
            this.label31.Location = new Point(0x1b, 0x62);
            this.label31.Name = "label31";
            this.label31.Size = new Size(0x41, 12);
            this.label31.TabIndex = 0x1e;
            this.label31.Text = "收货地址：";
            this.label11.AutoSize = true;
            this.label11.Location = new Point(0xf6, 242);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x29, 12);
            this.label11.TabIndex = 0x1d;
            this.label11.Text = "备注：";
            this.txtBZ.Location = new Point(0x131, 0xee);
            this.txtBZ.MaxLength = 40;
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.Size = new Size(0x15d, 0x15);
            this.txtBZ.TabIndex = 0x29;
            this.tableLayoutPanel3.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 6;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 27.16049f));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 72.83951f));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 79f));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 129f));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 75f));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 151f));
            this.tableLayoutPanel3.Controls.Add(this.label14, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label20, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.label21, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.label25, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.label26, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.label27, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtCYF, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtFHR, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtSHR, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtCH, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtJSZH, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtSFZH, 5, 1);
            this.tableLayoutPanel3.Location = new Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
            this.tableLayoutPanel3.Size = new Size(0x28b, 0x3c);
            this.tableLayoutPanel3.TabIndex = 10;
            this.label14.AutoSize = true;
            this.label14.Dock = DockStyle.Fill;
            this.label14.Location = new Point(4, 1);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0x33, 0x1c);
            this.label14.TabIndex = 0;
            this.label14.Text = "承运方：";
            this.label14.TextAlign = ContentAlignment.MiddleCenter;
            this.label20.AutoSize = true;
            this.label20.Dock = DockStyle.Fill;
            this.label20.Location = new Point(0xd7, 1);
            this.label20.Name = "label20";
            this.label20.Size = new Size(0x49, 0x1c);
            this.label20.TabIndex = 1;
            this.label20.Text = "发货人：";
            this.label20.TextAlign = ContentAlignment.MiddleCenter;
            this.label21.AutoSize = true;
            this.label21.Dock = DockStyle.Fill;
            this.label21.Location = new Point(0x1a9, 1);
            this.label21.Name = "label21";
            this.label21.Size = new Size(0x45, 0x1c);
            this.label21.TabIndex = 2;
            this.label21.Text = "收货人：";
            this.label21.TextAlign = ContentAlignment.MiddleCenter;
            this.label25.AutoSize = true;
            this.label25.Dock = DockStyle.Fill;
            this.label25.Location = new Point(4, 30);
            this.label25.Name = "label25";
            this.label25.Size = new Size(0x33, 0x1d);
            this.label25.TabIndex = 3;
            this.label25.Text = "车号：";
            this.label25.TextAlign = ContentAlignment.MiddleCenter;
            this.label26.AutoSize = true;
            this.label26.Dock = DockStyle.Fill;
            this.label26.Location = new Point(0xd7, 30);
            this.label26.Name = "label26";
            this.label26.Size = new Size(0x49, 0x1d);
            this.label26.TabIndex = 4;
            this.label26.Text = "驾驶证号：";
            this.label26.TextAlign = ContentAlignment.MiddleCenter;
            this.label27.AutoSize = true;
            this.label27.Dock = DockStyle.Fill;
            this.label27.Location = new Point(0x1a9, 30);
            this.label27.Name = "label27";
            this.label27.Size = new Size(0x45, 0x1d);
            this.label27.TabIndex = 5;
            this.label27.Text = "身份证号：";
            this.label27.TextAlign = ContentAlignment.MiddleCenter;
            this.txtCYF.Dock = DockStyle.Fill;
            this.txtCYF.Location = new Point(0x3e, 4);
            this.txtCYF.MaxLength = 10;
            this.txtCYF.Name = "txtCYF";
            this.txtCYF.Size = new Size(0x92, 0x15);
            this.txtCYF.TabIndex = 9;
            this.txtFHR.Dock = DockStyle.Fill;
            this.txtFHR.Location = new Point(0x127, 4);
            this.txtFHR.MaxLength = 10;
            this.txtFHR.Name = "txtFHR";
            this.txtFHR.Size = new Size(0x7b, 0x15);
            this.txtFHR.TabIndex = 11;
            this.txtSHR.Dock = DockStyle.Fill;
            this.txtSHR.Location = new Point(0x1f5, 4);
            this.txtSHR.MaxLength = 10;
            this.txtSHR.Name = "txtSHR";
            this.txtSHR.Size = new Size(0x92, 0x15);
            this.txtSHR.TabIndex = 12;
            this.txtCH.Dock = DockStyle.Fill;
            this.txtCH.Location = new Point(0x3e, 0x21);
            this.txtCH.MaxLength = 8;
            this.txtCH.Name = "txtCH";
            this.txtCH.Size = new Size(0x92, 0x15);
            this.txtCH.TabIndex = 13;
            this.txtJSZH.Dock = DockStyle.Fill;
            this.txtJSZH.Location = new Point(0x127, 0x21);
            this.txtJSZH.MaxLength = 0x12;
            this.txtJSZH.Name = "txtJSZH";
            this.txtJSZH.Size = new Size(0x7b, 0x15);
            this.txtJSZH.TabIndex = 14;
            this.txtSFZH.Dock = DockStyle.Fill;
            this.txtSFZH.Location = new Point(0x1f5, 0x21);
            this.txtSFZH.MaxLength = 0x12;
            this.txtSFZH.Name = "txtSFZH";
            this.txtSFZH.Size = new Size(0x92, 0x15);
            this.txtSFZH.TabIndex = 15;
            this.label24.AutoSize = true;
            this.label24.Location = new Point(0x1b1, 0x109);
            this.label24.Name = "label24";
            this.label24.Size = new Size(0x59, 12);
            this.label24.TabIndex = 0x1a;
            this.label24.Text = "金额（小写）：";
            this.label23.AutoSize = true;
            this.label23.Location = new Point(14, 0x109);
            this.label23.Name = "label23";
            this.label23.Size = new Size(0x59, 12);
            this.label23.TabIndex = 0x19;
            this.label23.Text = "金额（大写）：";
            this.label22.AutoSize = true;
            this.label22.Location = new Point(0x26, 242);
            this.label22.Name = "label22";
            this.label22.Size = new Size(0x41, 12);
            this.label22.TabIndex = 0x18;
            this.label22.Text = "缴款方式：";
            this.txtFPJE.BackColor = Color.LightSkyBlue;
            this.txtFPJE.Location = new Point(0x214, 0x108);
            this.txtFPJE.Name = "txtFPJE";
            this.txtFPJE.ReadOnly = true;
            this.txtFPJE.Size = new Size(0x7a, 0x15);
            this.txtFPJE.TabIndex = 0x2b;
            this.txtFPJE.Text = "0.00";
            this.txtFPJE.TextAlign = HorizontalAlignment.Right;
            this.txtUPFPJE.BackColor = Color.LightSkyBlue;
            this.txtUPFPJE.Location = new Point(0x6d, 0x108);
            this.txtUPFPJE.Name = "txtUPFPJE";
            this.txtUPFPJE.ReadOnly = true;
            this.txtUPFPJE.Size = new Size(0x125, 0x15);
            this.txtUPFPJE.TabIndex = 0x2a;
            this.tableLayoutPanel2.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 65.19608f));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 34.80392f));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 86f));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 87f));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 139f));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 115f));
            this.tableLayoutPanel2.Controls.Add(this.txt1JS, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.label16, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label17, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label18, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label19, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.label15, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt0HWMC, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0ZL, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0XM, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1HWMC, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1ZL, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1XM, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.label32, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt0JS, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0JFZL, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1JFZL, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt0JE, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1JE, 5, 2);
            this.tableLayoutPanel2.Location = new Point(3, 0x77);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 22f));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
            this.tableLayoutPanel2.Size = new Size(0x28b, 0x52);
            this.tableLayoutPanel2.TabIndex = 20;
            this.txt1JS.Dock = DockStyle.Fill;
            this.txt1JS.Location = new Point(0x92, 0x38);
            this.txt1JS.Name = "txt1JS";
            this.txt1JS.Properties.Appearance.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txt1JS.Properties.Appearance.Options.UseFont = true;
            this.txt1JS.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1JS.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txt1JS.Properties.BorderStyle = BorderStyles.NoBorder;
            this.txt1JS.Properties.Mask.EditMask = "#################0.00";
            this.txt1JS.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt1JS.Size = new Size(0x45, 0x16);
            this.txt1JS.TabIndex = 0x1b;
            this.label16.AutoSize = true;
            this.label16.Dock = DockStyle.Fill;
            this.label16.Location = new Point(0x92, 1);
            this.label16.Name = "label16";
            this.label16.Size = new Size(0x45, 0x16);
            this.label16.TabIndex = 0;
            this.label16.Text = "件数";
            this.label16.TextAlign = ContentAlignment.MiddleCenter;
            this.label17.AutoSize = true;
            this.label17.Dock = DockStyle.Fill;
            this.label17.Location = new Point(0xde, 1);
            this.label17.Name = "label17";
            this.label17.Size = new Size(80, 0x16);
            this.label17.TabIndex = 1;
            this.label17.Text = "种类";
            this.label17.TextAlign = ContentAlignment.MiddleCenter;
            this.label18.AutoSize = true;
            this.label18.Dock = DockStyle.Fill;
            this.label18.Location = new Point(0x135, 1);
            this.label18.Name = "label18";
            this.label18.Size = new Size(0x51, 0x16);
            this.label18.TabIndex = 2;
            this.label18.Text = "计费重量";
            this.label18.TextAlign = ContentAlignment.MiddleCenter;
            this.label19.AutoSize = true;
            this.label19.Dock = DockStyle.Fill;
            this.label19.Location = new Point(0x18d, 1);
            this.label19.Name = "label19";
            this.label19.Size = new Size(0x85, 0x16);
            this.label19.TabIndex = 3;
            this.label19.Text = "项目";
            this.label19.TextAlign = ContentAlignment.MiddleCenter;
            this.label15.AutoSize = true;
            this.label15.Dock = DockStyle.Fill;
            this.label15.Location = new Point(4, 1);
            this.label15.Name = "label15";
            this.label15.Size = new Size(0x87, 0x16);
            this.label15.TabIndex = 6;
            this.label15.Text = "货物名称";
            this.label15.TextAlign = ContentAlignment.MiddleCenter;
            this.txt0HWMC.Dock = DockStyle.Fill;
            this.txt0HWMC.Location = new Point(4, 0x1b);
            this.txt0HWMC.MaxLength = 6;
            this.txt0HWMC.Name = "txt0HWMC";
            this.txt0HWMC.Size = new Size(0x87, 0x15);
            this.txt0HWMC.TabIndex = 20;
            this.txt0ZL.Dock = DockStyle.Fill;
            this.txt0ZL.Location = new Point(0xde, 0x1b);
            this.txt0ZL.Name = "txt0ZL";
            this.txt0ZL.Size = new Size(80, 0x15);
            this.txt0ZL.TabIndex = 0x16;
            this.txt0XM.Dock = DockStyle.Fill;
            this.txt0XM.Location = new Point(0x18d, 0x1b);
            this.txt0XM.MaxLength = 4;
            this.txt0XM.Name = "txt0XM";
            this.txt0XM.Size = new Size(0x85, 0x15);
            this.txt0XM.TabIndex = 0x18;
            this.txt1HWMC.Dock = DockStyle.Fill;
            this.txt1HWMC.Location = new Point(4, 0x38);
            this.txt1HWMC.MaxLength = 6;
            this.txt1HWMC.Name = "txt1HWMC";
            this.txt1HWMC.Size = new Size(0x87, 0x15);
            this.txt1HWMC.TabIndex = 0x1a;
            this.txt1ZL.Dock = DockStyle.Fill;
            this.txt1ZL.Location = new Point(0xde, 0x38);
            this.txt1ZL.Name = "txt1ZL";
            this.txt1ZL.Size = new Size(80, 0x15);
            this.txt1ZL.TabIndex = 0x1c;
            this.txt1XM.Dock = DockStyle.Fill;
            this.txt1XM.Location = new Point(0x18d, 0x38);
            this.txt1XM.MaxLength = 4;
            this.txt1XM.Name = "txt1XM";
            this.txt1XM.Size = new Size(0x85, 0x15);
            this.txt1XM.TabIndex = 30;
            this.label32.AutoSize = true;
            this.label32.Dock = DockStyle.Fill;
            this.label32.Location = new Point(0x219, 1);
            this.label32.Name = "label32";
            this.label32.Size = new Size(110, 0x16);
            this.label32.TabIndex = 0x1b;
            this.label32.Text = "金额";
            this.label32.TextAlign = ContentAlignment.MiddleCenter;
            this.txt0JS.Dock = DockStyle.Fill;
            this.txt0JS.EditValue = "0.00";
            this.txt0JS.Location = new Point(0x92, 0x1b);
            this.txt0JS.Name = "txt0JS";
            this.txt0JS.Properties.Appearance.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txt0JS.Properties.Appearance.Options.UseFont = true;
            this.txt0JS.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0JS.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txt0JS.Properties.BorderStyle = BorderStyles.NoBorder;
            this.txt0JS.Properties.Mask.EditMask = "#################0.00";
            this.txt0JS.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt0JS.Size = new Size(0x45, 0x16);
            this.txt0JS.TabIndex = 0x15;
            this.txt0JFZL.Dock = DockStyle.Fill;
            this.txt0JFZL.EditValue = "0.00";
            this.txt0JFZL.Location = new Point(0x135, 0x1b);
            this.txt0JFZL.Name = "txt0JFZL";
            this.txt0JFZL.Properties.Appearance.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txt0JFZL.Properties.Appearance.Options.UseFont = true;
            this.txt0JFZL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0JFZL.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txt0JFZL.Properties.BorderStyle = BorderStyles.NoBorder;
            this.txt0JFZL.Properties.Mask.EditMask = "#################0.00";
            this.txt0JFZL.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt0JFZL.Size = new Size(0x51, 0x16);
            this.txt0JFZL.TabIndex = 0x17;
            this.txt1JFZL.Dock = DockStyle.Fill;
            this.txt1JFZL.Location = new Point(0x135, 0x38);
            this.txt1JFZL.Name = "txt1JFZL";
            this.txt1JFZL.Properties.Appearance.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txt1JFZL.Properties.Appearance.Options.UseFont = true;
            this.txt1JFZL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1JFZL.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txt1JFZL.Properties.BorderStyle = BorderStyles.NoBorder;
            this.txt1JFZL.Properties.Mask.EditMask = "#################0.00";
            this.txt1JFZL.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt1JFZL.Size = new Size(0x51, 0x16);
            this.txt1JFZL.TabIndex = 0x1d;
            this.txt0JE.Dock = DockStyle.Fill;
            this.txt0JE.EditValue = "0.00";
            this.txt0JE.Location = new Point(0x219, 0x1b);
            this.txt0JE.Name = "txt0JE";
            this.txt0JE.Properties.Appearance.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txt0JE.Properties.Appearance.Options.UseFont = true;
            this.txt0JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0JE.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txt0JE.Properties.BorderStyle = BorderStyles.NoBorder;
            this.txt0JE.Properties.Mask.EditMask = "#################0.00";
            this.txt0JE.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt0JE.Size = new Size(110, 0x16);
            this.txt0JE.TabIndex = 0x19;
            this.txt0JE.EditValueChanged += new EventHandler(this.TextBox_TextChanged);
            this.txt1JE.Dock = DockStyle.Fill;
            this.txt1JE.EditValue = "";
            this.txt1JE.Location = new Point(0x219, 0x38);
            this.txt1JE.Name = "txt1JE";
            this.txt1JE.Properties.Appearance.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txt1JE.Properties.Appearance.Options.UseFont = true;
            this.txt1JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1JE.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txt1JE.Properties.BorderStyle = BorderStyles.NoBorder;
            this.txt1JE.Properties.Mask.EditMask = "#################0.00";
            this.txt1JE.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt1JE.Size = new Size(110, 0x16);
            this.txt1JE.TabIndex = 0x1f;
            this.txt1JE.EditValueChanged += new EventHandler(this.TextBox_TextChanged);
            this.txtSHDZ.Location = new Point(0x5e, 0x5e);
            this.txtSHDZ.Name = "txtSHDZ";
            this.txtSHDZ.Size = new Size(560, 0x15);
            this.txtSHDZ.TabIndex = 0x13;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            base.Controls.Add(this.panel1);
            base.Name = "UcDLYSFW";
            base.Size = new Size(0x291, 290);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.txtJKFS.Properties.EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.txt1JS.Properties.EndInit();
            this.txt0JS.Properties.EndInit();
            this.txt0JFZL.Properties.EndInit();
            this.txt1JFZL.Properties.EndInit();
            this.txt0JE.Properties.EndInit();
            this.txt1JE.Properties.EndInit();
            base.ResumeLayout(false);
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // Text that cannot be parsed, such as a lone minus sign typed mid-edit, throws here.
            // The catch leaves both total boxes at their previous values.
            try
            {
                // Recomputes the total from both amount lines whenever either amount changes. Line
                // 0 is always parsed; line 1 is added only when its text is non-empty, because its
                // editor starts as an empty string. For example, 120.50 plus 30 gives 150.50 in
                // figures and the same value in words.
                decimal d = Convert.ToDecimal(this.txt0JE.Text);
                if (this.txt1JE.Text != string.Empty)
                {
                    d += Convert.ToDecimal(this.txt1JE.Text);
                }
                // F2 always writes two decimals. For example, a sum of 150.5 becomes "150.50", and
                // a reversed sum of -150.5 becomes "-150.50".
                this.txtFPJE.Text = d.ToString("F2");
                // The Chinese words are built from the rounded F2 text, not from the raw sum, so
                // the two total boxes always show the same two-decimal value.
                decimal roundedTotal = Convert.ToDecimal(this.txtFPJE.Text);
                this.txtUPFPJE.Text = DecimalToUpper.ToUpper(roundedTotal);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reloads at most two saved lines for the invoice. The first row fills the "txt0" controls
        /// and the second fills the "txt1" controls. Any further rows are ignored, and if nothing
        /// is found the fields are left as they were.
        /// </summary>
        public override void ShowFPDetail(long fpkpID)
        {
            // fpkpID is a long, so the filter text is plain digits, for example "FPKPID=42".
            DataSet set = FPManagement.QueryTable(this.tableCode, "FPKPID=" + fpkpID.ToString());
            if (set != null)
            {
                if (set.Tables[0].Rows.Count > 0)
                {
                    if (set.Tables[0].Rows[0] != null)
                    {
                        // This fills the "txt0" controls. Setting txt0JE this way can fire the
                        // total handler.
                        FPManagement.SetDataRowToTextBox(base.Controls, set.Tables[0].Rows[0], "txt0");
                    }
                    // The order of rows from QueryTable decides which saved line goes into the
                    // "txt0" controls and which into the "txt1" controls.
                    if (set.Tables[0].Rows.Count > 1)
                    {
                        FPManagement.SetDataRowToTextBox(base.Controls, set.Tables[0].Rows[1], "txt1");
                    }
                }
            }
        }
    }
}
