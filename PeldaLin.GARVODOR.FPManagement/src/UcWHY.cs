/*
 * A Windows Forms invoice entry control holding a fixed grid of three item lines (item, unit,
 * quantity, unit price, amount), a payment method picker, and read-only totals in figures and in
 * words. Editing any quantity, price or amount editor runs one shared handler, which recomputes
 * that line's amount and then the invoice total. The UcBase overrides validate the lines, turn
 * them into detail-table rows tied to an invoice ID, load saved rows back into the editors by
 * position, negate amounts for a reversal, and build the print content and layout strings. Editors
 * are tied to a line by their txt0, txt1 or txt2 name prefix, and the save, load and calculation
 * code all depend on that.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;

namespace PeldaLin.GARVODOR.FPManagement
{
    public class UcWHY : UcBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Holds the invoice total in figures. It is read-only, starts at 0.00, and is rewritten
        /// only by the shared edit handler.
        /// </summary>
        public System.Windows.Forms.TextBox txtFPJE;
        /// <summary>
        /// Holds the total in words, built from txtFPJE. It stays empty until the first successful
        /// total calculation.
        /// </summary>
        public System.Windows.Forms.TextBox txtUPFPJE;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
      private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TextBox txt2DW;
        private System.Windows.Forms.TextBox txt1DW;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txt0DW;
        private System.Windows.Forms.TextBox txt0XM;
        private System.Windows.Forms.TextBox txt1XM;
        private System.Windows.Forms.TextBox txt2XM;
        private DevExpress.XtraEditors.TextEdit txt2JE;
        private DevExpress.XtraEditors.TextEdit txt1JE;
        private DevExpress.XtraEditors.TextEdit txt0JE;
        private DevExpress.XtraEditors.TextEdit txt0DJ;
        private DevExpress.XtraEditors.TextEdit txt0SL;
        private DevExpress.XtraEditors.TextEdit txt1SL;
        private DevExpress.XtraEditors.TextEdit txt2SL;
        private DevExpress.XtraEditors.TextEdit txt1DJ;
        private DevExpress.XtraEditors.TextEdit txt2DJ;
        /// <summary>
        /// Holds the payment method choice, defaulting to the first of its three items. Its text is
        /// printed as item 13.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit txtJKFS;
    /// <summary>
    /// Names the detail table. It is used for the schema query, new row IDs, the reload query and
    /// GetTableCode.
    /// </summary>
    string tableCode = "GARVODOR_FP_WHY_CONTEXT";
        public UcWHY()
        {
            // Creates the editors and attaches the shared EditValueChanged handler. Every field
            // above stays null until this runs.
            InitializeComponent();
        }

        /// <summary>
        /// 红冲时对金额类数值进行处理
        /// </summary>
        public override void BeforeOnChongzhang()
        {
            // The base reversal handling runs before any amount is negated. Each Text assignment
            // below raises EditValueChanged on an amount editor, so the shared handler rebuilds
            // the total from the negated values: 37.50 and 8.00 become -37.50 and -8.00, giving a
            // total of -45.50.
            base.BeforeOnChongzhang();
            // Reversal prefixes a minus sign to each non-empty line amount. Running this twice on
            // the same text yields "--", which later fails decimal parsing; blank optional lines
            // stay blank.
            if (!string.IsNullOrEmpty(this.txt0JE.Text))
                this.txt0JE.Text = "-" + this.txt0JE.Text;
            if (!string.IsNullOrEmpty(this.txt1JE.Text))
                this.txt1JE.Text = "-" + this.txt1JE.Text;
            if (!string.IsNullOrEmpty(this.txt2JE.Text))
                this.txt2JE.Text = "-" + this.txt2JE.Text;
        }

        #region 打印

        /// <summary>
        /// Every GetPrintData result ends with this item, so item 120 is always emitted. Its
        /// content is empty when CZYY is empty or null, because C# string concatenation treats null
        /// as empty.
        /// </summary>
        public string GetCZPrintData()
        {
            // The reversal reason goes to print item 120, whose position is given in
            // GetCZPrintFormat; both are appended after the normal items.
            return "<DYNRXM XMXH='120' ZHXH='1'>" + CZYY + "</DYNRXM>";
        }
        /// <summary>
        /// 获取红冲打印的产式信息
        /// </summary>
        public string GetCZPrintFormat()
        {
            // Places the reversal reason on the Y 71 row, the same row as the payment method label
            // (item 16) and value (item 13).
            return "<DYGSXM XMXH='120' X='62' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/>";
        }


        #endregion





        /// <summary>
        /// 检查最新开发票界面上的输入数据是否有效
        /// </summary>
        public override bool CheckData()
        {
            // Line 0 must always be complete. Lines 1 and 2 are checked only when their item text
            // or amount is filled in, so a line with quantity or price but no amount passes and
            // is neither saved nor required.
            if (InvoiceCheck.TextIsEmpty(txt0XM) || InvoiceCheck.TextIsEmpty(txt0DW) || InvoiceCheck.TextIsEmpty(txt0SL) || InvoiceCheck.TextIsEmpty(txt0DJ) || InvoiceCheck.TextIsEmpty(txt0JE))
            {
                // The message names no field. Validation stops at the first incomplete line, so
                // later lines are not checked until this one is fixed.
                System.Windows.Forms.MessageBox.Show("该项不能为空！");
                return false;
            }

            if (txt1XM.Text != string.Empty || txt1JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(txt1XM) || InvoiceCheck.TextIsEmpty(txt1DW) || InvoiceCheck.TextIsEmpty(txt1SL) || InvoiceCheck.TextIsEmpty(txt1DJ) || InvoiceCheck.TextIsEmpty(txt1JE))
                {
                    System.Windows.Forms.MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            if (txt2XM.Text != string.Empty || txt2JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(txt2XM) || InvoiceCheck.TextIsEmpty(txt2DW) || InvoiceCheck.TextIsEmpty(txt2SL) || InvoiceCheck.TextIsEmpty(txt2DJ) || InvoiceCheck.TextIsEmpty(txt2JE))
                {
                    System.Windows.Forms.MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// 复写获取打印数据方法
        /// </summary>
        public override string GetPrintData()
        {
            // Item numbers 13 to 38 must pair one-to-one with the XMXH entries in GetPrintFormat;
            // field values are concatenated without escaping, so text containing markup characters
            // ends up inside the print data as-is.
            return "<DYNRXM XMXH='13' ZHXH='1'>" + this.txtJKFS.Text + "</DYNRXM><DYNRXM XMXH='14' ZHXH='1'>" + this.txtUPFPJE.Text + "</DYNRXM><DYNRXM XMXH='15' ZHXH='1'>" + this.txtFPJE.Text + "</DYNRXM><DYNRXM XMXH='16' ZHXH='1'>缴款方式</DYNRXM><DYNRXM XMXH='17' ZHXH='1'>金额 (大写)</DYNRXM><DYNRXM XMXH='18' ZHXH='1'>金额 (小写)</DYNRXM><DYNRXM XMXH='19' ZHXH='1'>项目</DYNRXM><DYNRXM XMXH='20' ZHXH='1'>单位</DYNRXM><DYNRXM XMXH='21' ZHXH='1'>数量</DYNRXM><DYNRXM XMXH='22' ZHXH='1'>单价</DYNRXM><DYNRXM XMXH='23' ZHXH='1'>金额</DYNRXM><DYNRXM XMXH='24' ZHXH='1'>" + this.txt0XM.Text + "</DYNRXM><DYNRXM XMXH='25' ZHXH='1'>" + this.txt0DW.Text + "</DYNRXM><DYNRXM XMXH='26' ZHXH='1'>" + this.txt0SL.Text + "</DYNRXM><DYNRXM XMXH='27' ZHXH='1'>" + this.txt0DJ.Text + "</DYNRXM><DYNRXM XMXH='28' ZHXH='1'>" + this.txt0JE.Text + "</DYNRXM><DYNRXM XMXH='29' ZHXH='1'>" + this.txt1XM.Text + "</DYNRXM><DYNRXM XMXH='30' ZHXH='1'>" + this.txt1DW.Text + "</DYNRXM><DYNRXM XMXH='31' ZHXH='1'>" + this.txt1SL.Text + "</DYNRXM><DYNRXM XMXH='32' ZHXH='1'>" + this.txt1DJ.Text + "</DYNRXM><DYNRXM XMXH='33' ZHXH='1'>" + this.txt1JE.Text + "</DYNRXM><DYNRXM XMXH='34' ZHXH='1'>" + this.txt2XM.Text + "</DYNRXM><DYNRXM XMXH='35' ZHXH='1'>" + this.txt2DW.Text + "</DYNRXM><DYNRXM XMXH='36' ZHXH='1'>" + this.txt2SL.Text + "</DYNRXM><DYNRXM XMXH='37' ZHXH='1'>" + this.txt2DJ.Text + "</DYNRXM><DYNRXM XMXH='38' ZHXH='1'>" + this.txt2JE.Text + "</DYNRXM>" + this.GetCZPrintData();
        }

        /// <summary>
        /// 复写获取打印产式的方法
        /// </summary>
        public override string GetPrintFormat()
        {
            // Each XMXH here places the value with the same number from GetPrintData; the header
            // row sits at Y 40 and the three lines at Y 45, 50 and 55.
            return "<DYGSXM XMXH='13' X='52' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='14' X='53' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='15' X='141' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='16' X='30' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='17' X='30' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='18' X='116' Y='75' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='19' X='30' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='20' X='80' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='21' X='100' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='22' X='120' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='23' X='140' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='24' X='30' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='25' X='80' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='26' X='100' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='27' X='120' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='28' X='140' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='29' X='30' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='30' X='80' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='31' X='100' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='32' X='120' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='33' X='140' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='34' X='30' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='35' X='80' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='36' X='100' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='37' X='120' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='38' X='140' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/>" + GetCZPrintFormat();
        }


        /// <summary>
        /// 复写获取发票详情表的方法
        /// </summary>
        public override DataSet GetInvoiceContext(long fpkpID)
        {
            // "1=0" matches no rows; the query is used only to obtain an empty table with the
            // detail table's schema.
            DataSet ds = FPManagement.QueryTable(tableCode, "1=0");
            // A failed schema query returns null instead of a DataSet, so callers must handle a
            // null result.
            if (ds == null) return null;
            // NewRow gives a detached row with the table's columns. Nothing is stored until
            // Rows.Add.
            DataRow dr = ds.Tables[0].NewRow();
            // Copies the editors whose names start with "txt0" into the row's columns, so control
            // names after the prefix must match column names.
            FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt0");
            // Each saved line gets its own new ID and the same FPKPID, which links it to the
            // invoice header.
            long newId = FPManagement.GetNewRowID(tableCode);
            // Every row takes a fresh ID from GetNewRowID, so one invoice with three lines uses
            // three IDs.
            dr["ID"] = newId;
            dr["FPKPID"] = fpkpID;
            ds.Tables[0].Rows.Add(dr);
            // Optional lines are stored only when the item text is non-empty, matching the rule in
            // CheckData, so saved rows are always contiguous from line 0.
            if (txt1XM.Text != string.Empty)
            {
                // The dr variable is reused for each optional line. That is harmless, because each
                // row is added to the table before dr is reassigned.
                dr = ds.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt1");
                dr["ID"] = FPManagement.GetNewRowID(tableCode);
                dr["FPKPID"] = fpkpID;
                ds.Tables[0].Rows.Add(dr);
            }
            if (txt2XM.Text != string.Empty)
            {

                dr = ds.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt2");
                dr["ID"] = FPManagement.GetNewRowID(tableCode);
                dr["FPKPID"] = fpkpID;
                ds.Tables[0].Rows.Add(dr);

            }
            return ds;
        }
        /// <summary>
        /// 复写获取发票详情表表名
        /// </summary>
        public override string GetTableCode()
        {
            // Callers get the same table name that this control uses for its own queries.
            return tableCode;
        }
        /// <summary>
        /// 复写显示已开过的发票的发票详情中数据到发票区域
        /// </summary>
        public override void ShowFPDetail(long fpkpID)
        {
            // Rows are mapped to lines by position: the first row fills line 0, the second line 1,
            // the third line 2; any further rows are ignored. The order depends on the order the
            // query returns.
            DataSet ds = FPManagement.QueryTable(tableCode, "FPKPID=" + fpkpID);
            // When the query fails, nothing is loaded and the editors keep their current values.
            if (ds == null) return;
            // With zero rows, every editor keeps what it shows. Editors belonging to lines that
            // have no row are never cleared either.
            if (ds.Tables[0].Rows.Count > 0)
            {
                FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[0], "txt0");
                if (ds.Tables[0].Rows.Count > 1)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[1], "txt1");
                    if (ds.Tables[0].Rows.Count > 2)
                    {
                        FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[2], "txt2");
                    }
                }
            }
        }

        /// <summary>
        /// 各金额计算
        /// </summary>
        private void textEdit1_EditValueChanged(object sender, System.EventArgs e)
        {
            // The handler is shared by every quantity, price and amount editor; the sender's Name
            // picks which line to recompute, so renaming a control silently stops its line from
            // being calculated.
            TextEdit strEdit = (TextEdit)sender;
            if (strEdit.Name == "txt0SL"  || strEdit.Name == "txt0DJ")           
            {
                try
                {                   
                     // Quantity times unit price, rounded to two places for the amount box: 3 ×
                     // 12.50 gives "37.50". A blank or non-numeric operand throws and the amount
                     // is cleared.
                     decimal   tempJE=Convert.ToDecimal(this.txt0SL.Text)*Convert.ToDecimal(this.txt0DJ.Text);
                     // Assigning txt0JE.Text raises EditValueChanged on txt0JE. That re-enters
                     // this handler, which matches no branch and recomputes the total, so the
                     // total is built twice for one quantity or price edit.
                     this.txt0JE.Text = tempJE.ToString("F2");
                
                }
                catch
                {
                    // Clearing the amount also raises the event. The nested total step then fails
                    // to parse the blank first-line amount and keeps the old total.
                    this.txt0JE.Text = string.Empty;
                }
            }
            else if (strEdit.Name == "txt1SL"  || strEdit.Name == "txt1DJ")          
            {
                try
                {                   
                    decimal tempJE = Convert.ToDecimal(this.txt1SL.Text) * Convert.ToDecimal(this.txt1DJ.Text);
                    this.txt1JE.Text = tempJE.ToString("F2");
                   
                }
                catch
                {
                    this.txt1JE.Text = string.Empty;
                }
            }
            else if (strEdit.Name == "txt2SL"|| strEdit.Name == "txt2DJ")          
            {
                try
                {                  
                    decimal tempJE = Convert.ToDecimal(this.txt2SL.Text) * Convert.ToDecimal(this.txt2DJ.Text);
                    this.txt2JE.Text = tempJE.ToString("F2");                                  
                }
                catch
                {
                    this.txt2JE.Text = string.Empty;
                }
            }

            // The total is rebuilt on every edit, including edits to the amount boxes themselves,
            // since those also raise this event. A blank or unparsable first-line amount throws
            // here and leaves the previous total and words unchanged; blank amounts on lines 1 and
            // 2 are skipped. Example: 3 × 12.50 = 37.50 plus 2 × 4.00 = 8.00 gives 45.50.
            try
            {
                decimal je = Convert.ToDecimal(this.txt0JE.Text);
                // Only an empty string is skipped. Any other text that does not parse aborts the
                // whole total in the same way.
                if (this.txt1JE.Text != string.Empty)
                    je = je + Convert.ToDecimal(this.txt1JE.Text);
                if (this.txt2JE.Text != string.Empty)
                    je = je + Convert.ToDecimal(this.txt2JE.Text);
                // F2 rounds to two decimals. With the two-decimal line amounts this produces, for
                // example, 37.50 + 8.00 + 6.00 = 51.50.
                this.txtFPJE.Text = je.ToString("F2");
                // The words form is built from the formatted total, so it shows the same
                // two-decimal value as the figure box.
                decimal total = Convert.ToDecimal(this.txtFPJE.Text);
                // The words box is updated only after the figures box has been set successfully,
                // so the two stay in step.
                this.txtUPFPJE.Text = DecimalToUpper.ToUpper(total);
            }
            catch
            {
            }
        }



        #region 组件设计器生成的代码

        /// <summary>
        /// Releases the designer container when disposing, then lets the base class dispose the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components field is checked for null because this control's InitializeComponent
            // never assigns it.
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
            this.txtFPJE = new System.Windows.Forms.TextBox();
            this.txtUPFPJE = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txt2JE = new DevExpress.XtraEditors.TextEdit();
            this.txt1JE = new DevExpress.XtraEditors.TextEdit();
            this.txt0JE = new DevExpress.XtraEditors.TextEdit();
            this.txt0DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt2DW = new System.Windows.Forms.TextBox();
            this.txt1DW = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txt0DW = new System.Windows.Forms.TextBox();
            this.txt0XM = new System.Windows.Forms.TextBox();
            this.txt1XM = new System.Windows.Forms.TextBox();
            this.txt2XM = new System.Windows.Forms.TextBox();
            this.txt0SL = new DevExpress.XtraEditors.TextEdit();
            this.txt1SL = new DevExpress.XtraEditors.TextEdit();
            this.txt2SL = new DevExpress.XtraEditors.TextEdit();
            this.txt1DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt2DJ = new DevExpress.XtraEditors.TextEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2DJ.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.txtJKFS);
            this.panel1.Controls.Add(this.txtFPJE);
            this.panel1.Controls.Add(this.txtUPFPJE);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.label26);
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
            this.txtJKFS.Location = new System.Drawing.Point(100, 125);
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
            // txtFPJE
            // 
            this.txtFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtFPJE.Location = new System.Drawing.Point(548, 150);
            this.txtFPJE.Name = "txtFPJE";
            this.txtFPJE.ReadOnly = true;
            this.txtFPJE.Size = new System.Drawing.Size(100, 21);
            this.txtFPJE.TabIndex = 31;
            this.txtFPJE.Text = "0.00";
            this.txtFPJE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUPFPJE
            // 
            this.txtUPFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtUPFPJE.Location = new System.Drawing.Point(100, 150);
            this.txtUPFPJE.Name = "txtUPFPJE";
            this.txtUPFPJE.ReadOnly = true;
            this.txtUPFPJE.Size = new System.Drawing.Size(226, 21);
            this.txtUPFPJE.TabIndex = 30;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(453, 154);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(89, 12);
            this.label28.TabIndex = 8;
            this.label28.Text = "金额（小写）：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(8, 154);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(89, 12);
            this.label27.TabIndex = 6;
            this.label27.Text = "金额（大写）：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(32, 128);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 7;
            this.label26.Text = "缴款方式：";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 191F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 94F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 118F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 186F));
            this.tableLayoutPanel2.Controls.Add(this.txt2JE, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt1JE, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt0JE, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0DJ, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt2DW, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt1DW, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.label19, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label20, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label21, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label22, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.label24, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt0DW, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0XM, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1XM, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2XM, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt0SL, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1SL, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2SL, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt1DJ, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2DJ, 3, 3);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(657, 110);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // txt2JE
            // 
            this.txt2JE.EditValue = "";
            this.txt2JE.Location = new System.Drawing.Point(499, 85);
            this.txt2JE.Name = "txt2JE";
            this.txt2JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt2JE.Properties.Appearance.Options.UseFont = true;
            this.txt2JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt2JE.Properties.Mask.EditMask = "#############0.00";
            this.txt2JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2JE.Properties.MaxLength = 20;
            this.txt2JE.Properties.ReadOnly = true;
            this.txt2JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2JE.Size = new System.Drawing.Size(155, 22);
            this.txt2JE.TabIndex = 24;
            this.txt2JE.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt1JE
            // 
            this.txt1JE.EditValue = "";
            this.txt1JE.Location = new System.Drawing.Point(499, 56);
            this.txt1JE.Name = "txt1JE";
            this.txt1JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1JE.Properties.Appearance.Options.UseFont = true;
            this.txt1JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt1JE.Properties.Mask.EditMask = "#############0.00";
            this.txt1JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1JE.Properties.MaxLength = 20;
            this.txt1JE.Properties.ReadOnly = true;
            this.txt1JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1JE.Size = new System.Drawing.Size(155, 22);
            this.txt1JE.TabIndex = 19;
            this.txt1JE.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt0JE
            // 
            this.txt0JE.EditValue = "0.00";
            this.txt0JE.Location = new System.Drawing.Point(499, 27);
            this.txt0JE.Name = "txt0JE";
            this.txt0JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0JE.Properties.Appearance.Options.UseFont = true;
            this.txt0JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt0JE.Properties.Mask.EditMask = "#############0.00";
            this.txt0JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0JE.Properties.MaxLength = 20;
            this.txt0JE.Properties.ReadOnly = true;
            this.txt0JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0JE.Size = new System.Drawing.Size(155, 22);
            this.txt0JE.TabIndex = 14;
            this.txt0JE.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt0DJ
            // 
            this.txt0DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DJ.EditValue = "0.00";
            this.txt0DJ.Location = new System.Drawing.Point(380, 27);
            this.txt0DJ.Name = "txt0DJ";
            this.txt0DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0DJ.Properties.Appearance.Options.UseFont = true;
            this.txt0DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt0DJ.Properties.Mask.EditMask = "#############0.00";
            this.txt0DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0DJ.Properties.MaxLength = 20;
            this.txt0DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0DJ.Size = new System.Drawing.Size(112, 22);
            this.txt0DJ.TabIndex = 13;
            this.txt0DJ.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt2DW
            // 
            this.txt2DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2DW.Location = new System.Drawing.Point(196, 85);
            this.txt2DW.MaxLength = 10;
            this.txt2DW.Name = "txt2DW";
            this.txt2DW.Size = new System.Drawing.Size(88, 21);
            this.txt2DW.TabIndex = 21;
            // 
            // txt1DW
            // 
            this.txt1DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DW.Location = new System.Drawing.Point(196, 56);
            this.txt1DW.MaxLength = 10;
            this.txt1DW.Name = "txt1DW";
            this.txt1DW.Size = new System.Drawing.Size(88, 21);
            this.txt1DW.TabIndex = 16;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(196, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(88, 22);
            this.label19.TabIndex = 0;
            this.label19.Text = "单位";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Location = new System.Drawing.Point(291, 1);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(82, 22);
            this.label20.TabIndex = 1;
            this.label20.Text = "数量";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Location = new System.Drawing.Point(380, 1);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(112, 22);
            this.label21.TabIndex = 2;
            this.label21.Text = "单价";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label22.Location = new System.Drawing.Point(499, 1);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(180, 22);
            this.label22.TabIndex = 3;
            this.label22.Text = "金额";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label24.Location = new System.Drawing.Point(4, 1);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(185, 22);
            this.label24.TabIndex = 5;
            this.label24.Text = "项目";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0DW
            // 
            this.txt0DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DW.Location = new System.Drawing.Point(196, 27);
            this.txt0DW.MaxLength = 10;
            this.txt0DW.Name = "txt0DW";
            this.txt0DW.Size = new System.Drawing.Size(88, 21);
            this.txt0DW.TabIndex = 11;
            // 
            // txt0XM
            // 
            this.txt0XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0XM.Location = new System.Drawing.Point(4, 27);
            this.txt0XM.MaxLength = 12;
            this.txt0XM.Name = "txt0XM";
            this.txt0XM.Size = new System.Drawing.Size(185, 21);
            this.txt0XM.TabIndex = 10;
            // 
            // txt1XM
            // 
            this.txt1XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1XM.Location = new System.Drawing.Point(4, 56);
            this.txt1XM.MaxLength = 12;
            this.txt1XM.Name = "txt1XM";
            this.txt1XM.Size = new System.Drawing.Size(185, 21);
            this.txt1XM.TabIndex = 15;
            // 
            // txt2XM
            // 
            this.txt2XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2XM.Location = new System.Drawing.Point(4, 85);
            this.txt2XM.MaxLength = 12;
            this.txt2XM.Name = "txt2XM";
            this.txt2XM.Size = new System.Drawing.Size(185, 21);
            this.txt2XM.TabIndex = 20;
            // 
            // txt0SL
            // 
            this.txt0SL.EditValue = "0";
            this.txt0SL.Location = new System.Drawing.Point(291, 27);
            this.txt0SL.Name = "txt0SL";
            this.txt0SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0SL.Properties.Appearance.Options.UseFont = true;
            this.txt0SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt0SL.Properties.Mask.EditMask = "#############0";
            this.txt0SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0SL.Properties.MaxLength = 20;
            this.txt0SL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0SL.Size = new System.Drawing.Size(82, 22);
            this.txt0SL.TabIndex = 12;
            this.txt0SL.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt1SL
            // 
            this.txt1SL.EditValue = "";
            this.txt1SL.Location = new System.Drawing.Point(291, 56);
            this.txt1SL.Name = "txt1SL";
            this.txt1SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1SL.Properties.Appearance.Options.UseFont = true;
            this.txt1SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt1SL.Properties.Mask.EditMask = "#############0";
            this.txt1SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1SL.Properties.MaxLength = 20;
            this.txt1SL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1SL.Size = new System.Drawing.Size(82, 22);
            this.txt1SL.TabIndex = 17;
            this.txt1SL.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt2SL
            // 
            this.txt2SL.EditValue = "";
            this.txt2SL.Location = new System.Drawing.Point(291, 85);
            this.txt2SL.Name = "txt2SL";
            this.txt2SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt2SL.Properties.Appearance.Options.UseFont = true;
            this.txt2SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt2SL.Properties.Mask.EditMask = "#############0";
            this.txt2SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2SL.Properties.MaxLength = 20;
            this.txt2SL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2SL.Size = new System.Drawing.Size(82, 22);
            this.txt2SL.TabIndex = 22;
            this.txt2SL.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt1DJ
            // 
            this.txt1DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DJ.EditValue = "";
            this.txt1DJ.Location = new System.Drawing.Point(380, 56);
            this.txt1DJ.Name = "txt1DJ";
            this.txt1DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1DJ.Properties.Appearance.Options.UseFont = true;
            this.txt1DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt1DJ.Properties.Mask.EditMask = "#############0.00";
            this.txt1DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1DJ.Properties.MaxLength = 20;
            this.txt1DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1DJ.Size = new System.Drawing.Size(112, 22);
            this.txt1DJ.TabIndex = 18;
            this.txt1DJ.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt2DJ
            // 
            this.txt2DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2DJ.EditValue = "";
            this.txt2DJ.Location = new System.Drawing.Point(380, 85);
            this.txt2DJ.Name = "txt2DJ";
            this.txt2DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt2DJ.Properties.Appearance.Options.UseFont = true;
            this.txt2DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt2DJ.Properties.Mask.EditMask = "#############0.00";
            this.txt2DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2DJ.Properties.MaxLength = 20;
            this.txt2DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2DJ.Size = new System.Drawing.Size(112, 22);
            this.txt2DJ.TabIndex = 23;
            this.txt2DJ.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // UcWHY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "UcWHY";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2DJ.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void UcWHY_Load(object sender, EventArgs e)
        {

        }

     
    }
}
