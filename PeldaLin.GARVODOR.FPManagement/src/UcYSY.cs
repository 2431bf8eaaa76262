/*
 * A DevExpress-based WinForms control for an invoice with up to two item rows (item, unit,
 * quantity, price, amount), a payment method and a total shown in digits and in capital form.
 * Editing a quantity or price runs one shared handler, which recomputes that row's amount and then
 * the totals. CheckData gates printing, and GetPrintData and GetPrintFormat emit parallel XML
 * fragments keyed by the same item numbers. GetInvoiceContext turns the controls into rows of the
 * table named by tableCode, and ShowFPDetail loads those rows back into the controls by the same
 * txt0 and txt1 prefixes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Data;

namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// Subclass of UcBase that supplies this invoice layout through overrides of the base hooks.
    /// </summary>
    public class UcYSY : UcBase
    {
        /// <summary>
        /// Not assigned in InitializeComponent, so it stays null unless set elsewhere, and Dispose
        /// checks for null before using it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        /// <summary>
        /// Payment method, printed as item 23; its edit value starts as the first of its three
        /// choices.
        /// </summary>
        private ComboBoxEdit txtJKFS;
        private Label label24;
        private Label label23;
        private Label label22;
        /// <summary>
        /// Total in digits, read-only and written only by TextEdit_EditValueChanged; it starts as
        /// "0.00" and prints as item 25.
        /// </summary>
        public TextBox txtFPJE;
        /// <summary>
        /// Total in capital form, read-only and filled from txtFPJE by the edit handler; it prints
        /// as item 24.
        /// </summary>
        public TextBox txtUPFPJE;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label15;
        /// <summary>
        /// The txt0 and txt1 name prefixes mark the two item rows; GetInvoiceContext and
        /// ShowFPDetail pass exactly these prefixes to FPManagement, so a control's name decides
        /// which row it belongs to.
        /// </summary>
        private TextBox txt0XM;
        private TextBox txt0DW;
        private TextBox txt1XM;
        private TextBox txt1DW;
        /// <summary>
        /// Quantity editors use an integer numeric mask of at most 13 characters.
        /// </summary>
        private TextEdit txt0SL;
        private TextEdit txt1SL;
        /// <summary>
        /// Price editors use a numeric mask with two decimal places and at most 16 characters.
        /// </summary>
        private TextEdit txt0DJ;
        private TextEdit txt1DJ;
        /// <summary>
        /// Amount editors are read-only; only the edit handler and BeforeOnChongzhang write them.
        /// </summary>
        private TextEdit txt0JE;
        private TextEdit txt1JE;

        /// <summary>
        /// One table name serves the schema query, the row-ID generation, the detail query and
        /// GetTableCode.
        /// </summary>
        private string tableCode = "GARVODOR_FP_YSY_CONTEXT";

        public UcYSY()
        {
            // Initial edit values are set before the change handlers are attached, so no
            // recalculation runs during construction and the capital total stays empty until the
            // first edit.
            InitializeComponent();
        }

        #region 重载方法

        //发票作废重载
        public override void BeforeOnChongzhang()
        {
            // Runs before a voided invoice is processed: each non-empty amount gets a leading
            // minus so the stored and printed amounts are reversed. Calling it twice prefixes the
            // minus again, and the total fields are not changed here.
            base.BeforeOnChongzhang();

            if(!string.IsNullOrEmpty(txt0JE.Text))
            {
                txt0JE.Text = "-" + txt0JE.Text;
            }

            if(!string.IsNullOrEmpty(txt1JE.Text))
            {
                txt1JE.Text = "-" + txt1JE.Text;
            }
        }
        /// <summary>
        /// 取退票打印数据
        /// </summary>
        /// <returns></returns>
        public string GetCZPrintData()
        {
            // Uses item number 120, which must stay distinct from the 13–33 range used by the
            // invoice body.
            return "<DYNRXM XMXH='120' ZHXH='1'>" + CZYY + "</DYNRXM>";
        }

        /// <summary>
        /// 取退票打印格式
        /// </summary>
        /// <returns></returns>
        public string GetCZPrintFormat()
        {
            // Places the item-120 text at X 62 on the Y 69 line, which it shares with the payment
            // caption at X 30 and the payment value at X 50.
            return "<DYGSXM XMXH='120' X='62' Y='69' DYZT='宋体' DYZH='10' ZHXH='1'/>";
        }

        /// <summary>
        /// 检查发票数据完整性，只有数据完整才可以进行打印操作
        /// </summary>
        /// <returns>返回数据是否完整</returns>
        public override bool CheckData()
        {
            // The first row must be fully filled in; the second row is checked only when its item
            // name is non-empty, so a second row with quantity or price but no item passes and is
            // neither checked nor saved.
            if(InvoiceCheck.TextIsEmpty(txt0XM) || 
                InvoiceCheck.TextIsEmpty(txt0DW) ||
                InvoiceCheck.TextIsEmpty(txt0SL) ||
                InvoiceCheck.TextIsEmpty(txt0DJ) ||
                InvoiceCheck.TextIsEmpty(txt0JE))
            {
                // The same message appears whichever field is empty, and the first failing check
                // stops validation.
                MessageBox.Show("该项不能为空！");
                return false;
            }

            // The second row is also checked when only its amount is non-empty; for example,
            // quantity 2 and price 5.00 yield "10.00", so the item, unit and other fields must
            // then be filled in.
            if(txt1XM.Text != "" || txt1JE.Text != "")
            {
                if(InvoiceCheck.TextIsEmpty(txt1XM) || 
                    InvoiceCheck.TextIsEmpty(txt1DW) ||
                    InvoiceCheck.TextIsEmpty(txt1SL) ||
                    InvoiceCheck.TextIsEmpty(txt1DJ) ||
                    InvoiceCheck.TextIsEmpty(txt1JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            } 

            // Both rows are either complete or skipped, so printing may go ahead.
            return true;
        }

        /// <summary>
        /// 取得打印发票取得发票数据
        /// </summary>
        /// <returns>xml格式打印数据</returns>
        public override string GetPrintData()
        {
            // Each XMXH number here must match an entry with the same number in GetPrintFormat,
            // which gives its position and font; 13–22 are the two item rows, 23–25 payment method
            // and totals, 26–33 fixed captions. Rows print even when empty.
            return "<DYNRXM XMXH='13' ZHXH='1'>" + txt0XM.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='14' ZHXH='1'>" + txt0DW.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='15' ZHXH='1'>" + txt0SL.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='16' ZHXH='1'>" + txt0DJ.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='17' ZHXH='1'>" + txt0JE.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='18' ZHXH='1'>" + txt1XM.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='19' ZHXH='1'>" + txt1DW.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='20' ZHXH='1'>" + txt1SL.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='21' ZHXH='1'>" + txt1DJ.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='22' ZHXH='1'>" + txt1JE.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='23' ZHXH='1'>" + txtJKFS.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='24' ZHXH='1'>" + txtUPFPJE.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='25' ZHXH='1'>" + txtFPJE.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='26' ZHXH='1'>项目</DYNRXM>" +
                "<DYNRXM XMXH='27' ZHXH='1'>单位</DYNRXM>" +
                "<DYNRXM XMXH='28' ZHXH='1'>数量</DYNRXM>" +
                "<DYNRXM XMXH='29' ZHXH='1'>单价</DYNRXM>" +
                "<DYNRXM XMXH='30' ZHXH='1'>金额</DYNRXM>" +
                "<DYNRXM XMXH='31' ZHXH='1'>缴款方式：</DYNRXM>" +
                "<DYNRXM XMXH='32' ZHXH='1'>金额(大写)：</DYNRXM>" +
                "<DYNRXM XMXH='33' ZHXH='1'>金额(小写)：</DYNRXM>" +
                GetCZPrintData(); 
        }

        /// <summary>
        ///	取得打印发票取发票格式
        /// </summary>
        /// <returns>生成打印格式</returns>
        public override string GetPrintFormat()
        {
            // X and Y place each item; row one prints at Y 52, row two at Y 59, below the caption
            // line at Y 45.
            return "<DYGSXM XMXH='13' X='30' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                    "<DYGSXM XMXH='14' X='70' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                    "<DYGSXM XMXH='15' X='110' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                    "<DYGSXM XMXH='16' X='130' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                    "<DYGSXM XMXH='17' X='150' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                    "<DYGSXM XMXH='18' X='30' Y='59' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                    "<DYGSXM XMXH='19' X='70' Y='59' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                    "<DYGSXM XMXH='20' X='110' Y='59' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                    "<DYGSXM XMXH='21' X='130' Y='59' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                    "<DYGSXM XMXH='22' X='150' Y='59' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                    "<DYGSXM XMXH='23' X='50' Y='69' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                    "<DYGSXM XMXH='24' X='55' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                    "<DYGSXM XMXH='25' X='141' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                    "<DYGSXM XMXH='26' X='30' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                    "<DYGSXM XMXH='27' X='70' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                    "<DYGSXM XMXH='28' X='110' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                    "<DYGSXM XMXH='29' X='130' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                    "<DYGSXM XMXH='30' X='150' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                    "<DYGSXM XMXH='31' X='30' Y='69' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                    "<DYGSXM XMXH='32' X='30' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                    "<DYGSXM XMXH='33' X='116' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                    GetCZPrintFormat();
        }

        /// <summary>
        /// 取发票详细
        /// </summary>
        /// <param name="fpkpID">发票批次ID</param>
        /// <returns>发票详细集合</returns>
        public override DataSet GetInvoiceContext(long fpkpID)
        {
            //查询数据库发票集合表
            DataSet data = FPManagement.QueryTable(tableCode, "1=0");
            // The "1=0" filter returns no rows, only the table structure, so the new rows can be
            // built with the right columns.
            if(data == null) return null;

            // The new row takes its columns from the empty schema table, so any column the helper
            // fills must exist in the table.
            DataRow dr = data.Tables[0].NewRow();

            //赋值给数据集
            FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt0");

            // Each row gets its own ID from a separate GetNewRowID call.
            long newRowID = FPManagement.GetNewRowID(tableCode);
            dr["ID"] = newRowID;
            // FPKPID is the key that ShowFPDetail later filters on to find these rows again.
            dr["FPKPID"] = fpkpID;

            data.Tables[0].Rows.Add(dr);

            // A second row is saved only when its item name is non-empty, matching the rule in
            // CheckData.
            if(txt1XM.Text != "")
            {
                // The dr variable is reused; the first row has already been added, so reassigning
                // it does not affect that row.
                dr = data.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt1");
                dr["ID"] = FPManagement.GetNewRowID(tableCode);
                dr["FPKPID"] = fpkpID;

                data.Tables[0].Rows.Add(dr);
            }

            // The data set holds one row, or two when a second item name was entered.
            return data;
        }

        /// <summary>
        /// 取表名
        /// </summary>
        /// <returns>字符串表名</returns>
        public override string GetTableCode()
        {
            return tableCode;
        }

        /// <summary>
        /// 显示发票具体信息
        /// </summary>
        /// <param name="fpkpID">发票批次ID</param>
        public override void ShowFPDetail(long fpkpID)
        {
            // The ID is a long, so the filter text is only an optional minus sign and digits.
            DataSet ds = FPManagement.QueryTable(tableCode, "FPKPID=" + fpkpID.ToString());
            if(ds == null) return;

            // At most two stored rows are shown, in the order the query returns them; any further
            // rows are ignored. With no rows the controls keep their current contents.
            if(ds.Tables[0].Rows.Count > 0)
            {
                //根据数据集填充文本控件
                FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[0], "txt0");
                // Row two fills the txt1 controls only when a second stored row exists; otherwise
                // they keep whatever they held.
                if(ds.Tables[0].Rows.Count > 1)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[1], "txt1");
                }
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// One handler serves all six numeric editors: a change to a row's quantity or price
        /// recomputes that row's amount, and any change then recomputes the total and its capital
        /// form. Writing an amount fires this handler again through the amount editor, which only
        /// reruns the total step.
        /// </summary>
        private void TextEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Dispatch is by control name, so renaming any of the six editors silently changes
            // which branch runs.
            if(((TextEdit) sender).Name == "txt0SL" || ((TextEdit)sender).Name == "txt0DJ")
            {
                try
                {
                    // Amount is quantity times price rounded to two places, e.g. 3 × 12.50 gives
                    // "37.50". Empty or unparsable input throws, the catch clears the
                    // amount.
                    decimal tempx = Convert.ToDecimal(txt0SL.Text) * Convert.ToDecimal(txt0DJ.Text);
                    // F2 rounds to two decimals, so 3 × 1.235 = 3.705 is shown as "3.71" (decimal
                    // ToString rounds half away from zero).
                    txt0JE.Text = tempx.ToString("F2");
                }
                catch { txt0JE.Text = string.Empty; }
            }
            else if(((TextEdit)sender).Name == "txt1SL" || ((TextEdit)sender).Name == "txt1DJ")
            {
                try
                {
                    // Same calculation for the second row; when either field is empty, the row's
                    // amount is cleared.
                    decimal tempx = Convert.ToDecimal(txt1SL.Text) * Convert.ToDecimal(txt1DJ.Text);
                    txt1JE.Text = tempx.ToString("F2");
                }
                catch { txt1JE.Text = string.Empty; }
            }

            // The second row's amount is added only when its text is non-empty, so a one-row
            // invoice totals just the first row, e.g. 37.50 + 20.00 gives "57.50". If the first
            // amount cannot be parsed, the total and capital text keep their previous values.
            try
            {
                // An empty first amount throws here, and the silent catch leaves both totals as
                // they were.
                decimal temp = Convert.ToDecimal(txt0JE.Text);
                // An empty second amount counts as zero; a non-empty but unparsable one throws and
                // skips the total update.
                if(txt1JE.Text != "")
                {
                    temp = temp + Convert.ToDecimal(txt1JE.Text);
                }

                // Writing to the read-only box still works because ReadOnly blocks only user
                // input.
                txtFPJE.Text = temp.ToString("F2");

                // The capital text is built from the rounded total text, not from the unrounded
                // sum, so both printed totals agree.
                decimal money = Convert.ToDecimal(txtFPJE.Text);
                // Parsing the text back means the capital form describes exactly the two-place
                // value shown in txtFPJE.
                txtUPFPJE.Text = DecimalToUpper.ToUpper(money);
            }
            catch { }
        }
        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// Disposes the component container when there is one, then lets the base control release
        /// the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panel, the 5 × 3 table of captions and editors, and the total fields; each
        /// SuspendLayout and BeginInit is paired with a ResumeLayout or EndInit at the end so
        /// properties are applied as a batch.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.txtJKFS = new ComboBoxEdit();
            this.label24 = new Label();
            this.label23 = new Label();
            this.label22 = new Label();
            this.txtFPJE = new TextBox();
            this.txtUPFPJE = new TextBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.label16 = new Label();
            this.label17 = new Label();
            this.label18 = new Label();
            this.label19 = new Label();
            this.label15 = new Label();
            this.txt0XM = new TextBox();
            this.txt0DW = new TextBox();
            this.txt1XM = new TextBox();
            this.txt1DW = new TextBox();
            this.txt0SL = new TextEdit();
            this.txt1SL = new TextEdit();
            this.txt0DJ = new TextEdit();
            this.txt1DJ = new TextEdit();
            this.txt0JE = new TextEdit();
            this.txt1JE = new TextEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.LightGray;
            this.panel1.Controls.Add(this.txtJKFS);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.txtFPJE);
            this.panel1.Controls.Add(this.txtUPFPJE);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(657, 169);
            this.panel1.TabIndex = 0;
            // 
            // txtJKFS
            // 
            this.txtJKFS.EditValue = "现金";
            this.txtJKFS.Location = new Point(94, 111);
            this.txtJKFS.Name = "txtJKFS";
            this.txtJKFS.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.txtJKFS.Properties.Items.AddRange(new object[] {
                "现金",
                "转帐",
                "其他"});
            this.txtJKFS.Size = new Size(100, 21);
            this.txtJKFS.TabIndex = 20;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(437, 141);
            this.label24.Name = "label24";
            this.label24.Size = new Size(89, 12);
            this.label24.TabIndex = 16;
            this.label24.Text = "金额（小写）：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new Point(5, 141);
            this.label23.Name = "label23";
            this.label23.Size = new Size(89, 12);
            this.label23.TabIndex = 15;
            this.label23.Text = "金额（大写）：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new Point(29, 117);
            this.label22.Name = "label22";
            this.label22.Size = new Size(65, 12);
            this.label22.TabIndex = 14;
            this.label22.Text = "缴款方式：";
            // 
            // txtFPJE
            // 
            this.txtFPJE.BackColor = Color.LightSkyBlue;
            this.txtFPJE.Location = new Point(529, 137);
            this.txtFPJE.Name = "txtFPJE";
            this.txtFPJE.ReadOnly = true;
            this.txtFPJE.Size = new Size(102, 21);
            this.txtFPJE.TabIndex = 31;
            this.txtFPJE.Text = "0.00";
            this.txtFPJE.TextAlign = HorizontalAlignment.Right;
            // 
            // txtUPFPJE
            // 
            this.txtUPFPJE.BackColor = Color.LightSkyBlue;
            this.txtUPFPJE.Location = new Point(94, 137);
            this.txtUPFPJE.Name = "txtUPFPJE";
            this.txtUPFPJE.ReadOnly = true;
            this.txtUPFPJE.Size = new Size(247, 21);
            this.txtUPFPJE.TabIndex = 30;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52.41935F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 47.58065F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 76F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 84F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 157F));
            this.tableLayoutPanel2.Controls.Add(this.label16, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label17, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label18, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label19, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.label15, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt0XM, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0DW, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1XM, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1DW, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt0SL, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1SL, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt0DJ, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1DJ, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt0JE, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1JE, 4, 2);
            this.tableLayoutPanel2.Location = new Point(0, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel2.Size = new Size(657, 84);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = DockStyle.Fill;
            this.label16.Location = new Point(180, 1);
            this.label16.Name = "label16";
            this.label16.Size = new Size(152, 22);
            this.label16.TabIndex = 0;
            this.label16.Text = "单位";
            this.label16.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = DockStyle.Fill;
            this.label17.Location = new Point(339, 1);
            this.label17.Name = "label17";
            this.label17.Size = new Size(70, 22);
            this.label17.TabIndex = 1;
            this.label17.Text = "数量";
            this.label17.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = DockStyle.Fill;
            this.label18.Location = new Point(416, 1);
            this.label18.Name = "label18";
            this.label18.Size = new Size(78, 22);
            this.label18.TabIndex = 2;
            this.label18.Text = "单价";
            this.label18.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = DockStyle.Fill;
            this.label19.Location = new Point(501, 1);
            this.label19.Name = "label19";
            this.label19.Size = new Size(152, 22);
            this.label19.TabIndex = 3;
            this.label19.Text = "金额";
            this.label19.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = DockStyle.Fill;
            this.label15.Location = new Point(4, 1);
            this.label15.Name = "label15";
            this.label15.Size = new Size(169, 22);
            this.label15.TabIndex = 6;
            this.label15.Text = "项目";
            this.label15.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txt0XM
            // 
            this.txt0XM.Dock = DockStyle.Fill;
            this.txt0XM.Location = new Point(4, 27);
            this.txt0XM.MaxLength = 30;
            this.txt0XM.Name = "txt0XM";
            this.txt0XM.Size = new Size(169, 21);
            this.txt0XM.TabIndex = 10;
            // 
            // txt0DW
            // 
            this.txt0DW.Dock = DockStyle.Fill;
            this.txt0DW.Location = new Point(180, 27);
            this.txt0DW.MaxLength = 10;
            this.txt0DW.Name = "txt0DW";
            this.txt0DW.Size = new Size(152, 21);
            this.txt0DW.TabIndex = 11;
            // 
            // txt1XM
            // 
            this.txt1XM.Dock = DockStyle.Fill;
            this.txt1XM.Location = new Point(4, 56);
            this.txt1XM.MaxLength = 30;
            this.txt1XM.Name = "txt1XM";
            this.txt1XM.Size = new Size(169, 21);
            this.txt1XM.TabIndex = 15;
            // 
            // txt1DW
            // 
            this.txt1DW.Dock = DockStyle.Fill;
            this.txt1DW.Location = new Point(180, 56);
            this.txt1DW.MaxLength = 10;
            this.txt1DW.Name = "txt1DW";
            this.txt1DW.Size = new Size(152, 21);
            this.txt1DW.TabIndex = 16;
            // 
            // txt0SL
            // 
            this.txt0SL.Dock = DockStyle.Fill;
            this.txt0SL.EditValue = "0";
            this.txt0SL.Location = new Point(339, 27);
            this.txt0SL.Name = "txt0SL";
            this.txt0SL.Properties.Appearance.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt0SL.Properties.Appearance.Options.UseFont = true;
            this.txt0SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0SL.Properties.BorderStyle = BorderStyles.Style3D;
            this.txt0SL.Properties.Mask.EditMask = "#############0";
            this.txt0SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0SL.Properties.MaxLength = 13;
            this.txt0SL.RightToLeft = RightToLeft.No;
            this.txt0SL.Size = new Size(70, 22);
            this.txt0SL.TabIndex = 12;
            this.txt0SL.EditValueChanged += new EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt1SL
            // 
            this.txt1SL.Dock = DockStyle.Fill;
            this.txt1SL.EditValue = "";
            this.txt1SL.Location = new Point(339, 56);
            this.txt1SL.Name = "txt1SL";
            this.txt1SL.Properties.Appearance.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt1SL.Properties.Appearance.Options.UseFont = true;
            this.txt1SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1SL.Properties.BorderStyle = BorderStyles.Style3D;
            this.txt1SL.Properties.Mask.EditMask = "#############0";
            this.txt1SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1SL.Properties.MaxLength = 13;
            this.txt1SL.RightToLeft = RightToLeft.No;
            this.txt1SL.Size = new Size(70, 22);
            this.txt1SL.TabIndex = 17;
            this.txt1SL.EditValueChanged += new EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt0DJ
            // 
            this.txt0DJ.Dock = DockStyle.Fill;
            this.txt0DJ.EditValue = "0.00";
            this.txt0DJ.Location = new Point(416, 27);
            this.txt0DJ.Name = "txt0DJ";
            this.txt0DJ.Properties.Appearance.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt0DJ.Properties.Appearance.Options.UseFont = true;
            this.txt0DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0DJ.Properties.BorderStyle = BorderStyles.Style3D;
            this.txt0DJ.Properties.Mask.EditMask = "#############0.00";
            this.txt0DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0DJ.Properties.MaxLength = 16;
            this.txt0DJ.RightToLeft = RightToLeft.No;
            this.txt0DJ.Size = new Size(78, 22);
            this.txt0DJ.TabIndex = 13;
            this.txt0DJ.EditValueChanged += new EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt1DJ
            // 
            this.txt1DJ.Dock = DockStyle.Fill;
            this.txt1DJ.EditValue = "";
            this.txt1DJ.Location = new Point(416, 56);
            this.txt1DJ.Name = "txt1DJ";
            this.txt1DJ.Properties.Appearance.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt1DJ.Properties.Appearance.Options.UseFont = true;
            this.txt1DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1DJ.Properties.BorderStyle = BorderStyles.Style3D;
            this.txt1DJ.Properties.Mask.EditMask = "#############0.00";
            this.txt1DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1DJ.Properties.MaxLength = 16;
            this.txt1DJ.RightToLeft = RightToLeft.No;
            this.txt1DJ.Size = new Size(78, 22);
            this.txt1DJ.TabIndex = 18;
            this.txt1DJ.EditValueChanged += new EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt0JE
            // 
            this.txt0JE.Dock = DockStyle.Fill;
            this.txt0JE.EditValue = "0.00";
            this.txt0JE.Location = new Point(501, 27);
            this.txt0JE.Name = "txt0JE";
            this.txt0JE.Properties.Appearance.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt0JE.Properties.Appearance.Options.UseFont = true;
            this.txt0JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0JE.Properties.BorderStyle = BorderStyles.Style3D;
            this.txt0JE.Properties.Mask.EditMask = "#############0.00";
            this.txt0JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0JE.Properties.MaxLength = 16;
            this.txt0JE.Properties.ReadOnly = true;
            this.txt0JE.RightToLeft = RightToLeft.No;
            this.txt0JE.Size = new Size(152, 22);
            this.txt0JE.TabIndex = 14;
            this.txt0JE.EditValueChanged += new EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt1JE
            // 
            this.txt1JE.Dock = DockStyle.Fill;
            this.txt1JE.EditValue = "";
            this.txt1JE.Location = new Point(501, 56);
            this.txt1JE.Name = "txt1JE";
            this.txt1JE.Properties.Appearance.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt1JE.Properties.Appearance.Options.UseFont = true;
            this.txt1JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1JE.Properties.BorderStyle = BorderStyles.Style3D;
            this.txt1JE.Properties.Mask.EditMask = "#############0.00";
            this.txt1JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1JE.Properties.MaxLength = 16;
            this.txt1JE.Properties.ReadOnly = true;
            this.txt1JE.RightToLeft = RightToLeft.No;
            this.txt1JE.Size = new Size(152, 22);
            this.txt1JE.TabIndex = 19;
            this.txt1JE.EditValueChanged += new EventHandler(this.TextEdit_EditValueChanged);
            // 
            // UcYSY
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.panel1);
            this.Name = "UcYSY";
            this.Size = new Size(657, 169);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
