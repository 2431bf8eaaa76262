/*
 * Provides an invoice entry control with four service lines of item, unit, quantity, unit price
 * and amount, plus pickup place, remarks, payment method and a total in figures and capital
 * numerals. All quantity, price and amount editors share one EditValueChanged handler, which works
 * out line amounts for a new invoice and then refreshes the total. GetPrintData and GetPrintFormat
 * emit matching XML fragments keyed by item number, with CZYY appended as item 120.
 * GetInvoiceContext turns the lines into table rows under one invoice ID, and ShowFPDetail reads
 * the rows back by position into the same txtN boxes.
 */
using Castle.ActiveRecord;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// 管道运输费发票
    /// </summary>
    public class UcGDYS : UcBase
    {
        /// <summary>
        /// 本单据存放记录的表名
        /// </summary>
        private string tableCode = "GARVODOR_FP_GDYS_CONTEXT";

        /// <summary>
        /// Designer variable
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Docked to fill the control, it holds the line grid at the top and the pickup, remarks,
        /// payment and total boxes below it.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Payment method editor offering three listed choices and starting at the first; its Text
        /// is printed as item 35 after the caption at item 45.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit txtJKFS;
        private System.Windows.Forms.Label label11;
		/// <summary>
		/// Pickup place, at most 40 characters, printed as item 33 after the caption at item 43.
		/// </summary>
		private System.Windows.Forms.TextBox txtTHDD;
		/// <summary>
		/// Remarks, at most 40 characters, printed as item 34 after the caption at item 44.
		/// </summary>
		private System.Windows.Forms.TextBox txtBZ;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label22;
		/// <summary>
		/// Read-only lower-case total that starts at "0.00". TextBox_TextChanged rewrites it as the
		/// two-decimal sum of the line amounts, and it is printed as item 37.
		/// </summary>
		public System.Windows.Forms.TextBox txtFPJE;
		/// <summary>
		/// Read-only capital-numeral total, filled from txtFPJE's value by TextBox_TextChanged and
		/// printed as item 36.
		/// </summary>
		public System.Windows.Forms.TextBox txtUPFPJE;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// Box names encode the line: the digit after "txt" is the line index 0 to 3 and the suffix
        /// is the field. The "txtN" prefix is what GetInvoiceContext and ShowFPDetail pass to
        /// FPManagement, and TextBox_TextChanged compares full names, so moving a box to another
        /// line needs a matching rename.
        /// </summary>
        private System.Windows.Forms.TextBox txt0FWXM;
        private System.Windows.Forms.TextBox txt0DW;
        private System.Windows.Forms.TextBox txt1FWXM;
        private System.Windows.Forms.TextBox txt1DW;
        private System.Windows.Forms.TextBox txt2FWXM;
        private System.Windows.Forms.TextBox txt2DW;
        private System.Windows.Forms.TextBox txt3FWXM;
        private System.Windows.Forms.TextBox txt3DW;
        private DevExpress.XtraEditors.TextEdit txt0SL;
        private DevExpress.XtraEditors.TextEdit txt0DJ;
        /// <summary>
        /// In new-invoice mode the amount editors are filled from quantity and price, but the user
        /// can still type in them. They raise the same handler, which then only refreshes the
        /// total.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt0JE;
        private DevExpress.XtraEditors.TextEdit txt1SL;
        private DevExpress.XtraEditors.TextEdit txt1DJ;
        private DevExpress.XtraEditors.TextEdit txt1JE;
        private DevExpress.XtraEditors.TextEdit txt2SL;
        private DevExpress.XtraEditors.TextEdit txt2DJ;
        private DevExpress.XtraEditors.TextEdit txt2JE;
        private DevExpress.XtraEditors.TextEdit txt3SL;
        private DevExpress.XtraEditors.TextEdit txt3DJ;
        private DevExpress.XtraEditors.TextEdit txt3JE;
        #region 窗体构造

        /// <summary>
        /// Building the controls also attaches TextBox_TextChanged to the EditValueChanged of all
        /// twelve quantity, price and amount editors; no other handler is wired here.
        /// </summary>
        public UcGDYS()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// 发票重开前，发票界面形态转换
        /// </summary>
        public override void BeforeOnChongzhang()
        {
            base.BeforeOnChongzhang();
            // An amount is negated only on lines whose quantity box is non-empty. Lines 0 and 1
            // start with "0.000" in quantity, and lines 2 and 3 start empty. So unused lower lines
            // are left as they are.
            if (!String.IsNullOrEmpty(txt0SL.Text))
            {
                // The sign is added as text rather than by arithmetic. Each amount change raises
                // EditValueChanged, which reruns the total and the capital-numeral text.
                txt0JE.Text = "-" + txt0JE.Text;
            }
            if (!String.IsNullOrEmpty(txt1SL.Text))
            {
                // Each call puts one more minus sign in front of the text as it stands, so this
                // step expects to run once on positive amounts; "12.00" becomes "-12.00". Each
                // change re-sums the lines, so amounts of 37.50 and 12.00 end with a total of
                // -49.50.
                txt1JE.Text = "-" + txt1JE.Text;
            }
            if (!String.IsNullOrEmpty(txt2SL.Text))
            {
                txt2JE.Text = "-" + txt2JE.Text;
            }
            if (!String.IsNullOrEmpty(txt3SL.Text))
            {
                txt3JE.Text = "-" + txt3JE.Text;
            }
        }

        /// <summary>
        /// 获取冲帐信息打印的数据
        /// </summary>
        /// <returns>打印数据</returns>
        public string GetCZPrintData()
        {
            // Item 120 carries the reversal reason. Its number must match the item 120 entry in
            // GetCZPrintFormat so the text lands at that position.
            return "<DYNRXM XMXH='120' ZHXH='1'>" + this.CZYY + "</DYNRXM>";
        }

        /// <summary>
        /// 获取冲帐信息打印的数据格式
        /// </summary>
        /// <returns>打印数据的格式</returns>
        public string GetCZPrintFormat()
        {
            // This layout is for the reversal reason. It uses a smaller font size (9) than the
            // main invoice fields (10).
            return "<DYGSXM XMXH='120' X='64' Y='71' DYZT='宋体' DYZH='9' ZHXH='1'/>";
        }

        /// <summary>
        ///  数据界面校验
        /// </summary>
        /// <returns>通过true</returns>
        public override bool CheckData()
        {

            // Line 0 is always required. Its five boxes must all hold a value whatever the other
            // lines contain.
            if (InvoiceCheck.TextIsEmpty(this.txt0FWXM) ||
                    InvoiceCheck.TextIsEmpty(this.txt0DW) ||
                    InvoiceCheck.TextIsEmpty(this.txt0SL) ||
                    InvoiceCheck.TextIsEmpty(this.txt0DJ) ||
                    InvoiceCheck.TextIsEmpty(this.txt0JE))
            {
                MessageBox.Show("该项不能为空！");
                return false;
            }
            // Lines 1–3 are checked only when their service item or amount is filled in. Line 1 starts with
            // a default item, so it is validated unless the user clears that item.
            if (txt1FWXM.Text != string.Empty || txt1JE.Text != string.Empty)
            {
                // Once a line is being checked, all five boxes must be filled. A line with only an
                // amount entered still needs its item, unit, quantity and price.
                if (InvoiceCheck.TextIsEmpty(this.txt1FWXM) ||
                    InvoiceCheck.TextIsEmpty(this.txt1DW) ||
                    InvoiceCheck.TextIsEmpty(this.txt1SL) ||
                    InvoiceCheck.TextIsEmpty(this.txt1DJ) ||
                    InvoiceCheck.TextIsEmpty(this.txt1JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            // A line with only unit, quantity or price typed, but no item and no amount, passes
            // without any check. GetInvoiceContext also leaves it out because its item is empty.
            if (txt2FWXM.Text != string.Empty || txt2JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(this.txt2FWXM) ||
                    InvoiceCheck.TextIsEmpty(this.txt2DW) ||
                    InvoiceCheck.TextIsEmpty(this.txt2SL) ||
                    InvoiceCheck.TextIsEmpty(this.txt2DJ) ||
                    InvoiceCheck.TextIsEmpty(this.txt2JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            if (txt3FWXM.Text != string.Empty || txt3JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(this.txt3FWXM) ||
                    InvoiceCheck.TextIsEmpty(this.txt3DW) ||
                    InvoiceCheck.TextIsEmpty(this.txt3SL) ||
                    InvoiceCheck.TextIsEmpty(this.txt3DJ) ||
                    InvoiceCheck.TextIsEmpty(this.txt3JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            
            return true;
        }

        /// <summary>
        /// 获取发票打印的数据
        /// </summary>
        /// <returns>打印数据</returns>
        public override string GetPrintData()
        {
            // Each XMXH number here pairs with the DYGSXM entry of the same number in
            // GetPrintFormat. Items 13–32 are the four lines, five fields each, in the order item,
            // unit, quantity, price, amount. Items 38–47 are fixed caption text.
            return "<DYNRXM XMXH='13' ZHXH='1'>" + this.txt0FWXM.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='14' ZHXH='1'>" + this.txt0DW.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='15' ZHXH='1'>" + this.txt0SL.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='16' ZHXH='1'>" + this.txt0DJ.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='17' ZHXH='1'>" + this.txt0JE.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='18' ZHXH='1'>" + this.txt1FWXM.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='19' ZHXH='1'>" + this.txt1DW.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='20' ZHXH='1'>" + this.txt1SL.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='21' ZHXH='1'>" + this.txt1DJ.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='22' ZHXH='1'>" + this.txt1JE.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='23' ZHXH='1'>" + this.txt2FWXM.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='24' ZHXH='1'>" + this.txt2DW.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='25' ZHXH='1'>" + this.txt2SL.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='26' ZHXH='1'>" + this.txt2DJ.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='27' ZHXH='1'>" + this.txt2JE.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='28' ZHXH='1'>" + this.txt3FWXM.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='29' ZHXH='1'>" + this.txt3DW.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='30' ZHXH='1'>" + this.txt3SL.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='31' ZHXH='1'>" + this.txt3DJ.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='32' ZHXH='1'>" + this.txt3JE.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='33' ZHXH='1'>" + this.txtTHDD.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='34' ZHXH='1'>" + this.txtBZ.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='35' ZHXH='1'>" + this.txtJKFS.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='36' ZHXH='1'>" + this.txtUPFPJE.Text + "</DYNRXM>" +
			    "<DYNRXM XMXH='37' ZHXH='1'>" + this.txtFPJE.Text + "</DYNRXM>" +
                "<DYNRXM XMXH='38' ZHXH='1'>服务项目</DYNRXM>" +
                "<DYNRXM XMXH='39' ZHXH='1'>单位</DYNRXM>" +
                "<DYNRXM XMXH='40' ZHXH='1'>数量</DYNRXM>" +
                "<DYNRXM XMXH='41' ZHXH='1'>单价</DYNRXM>" +
                "<DYNRXM XMXH='42' ZHXH='1'>金额</DYNRXM>" +
                "<DYNRXM XMXH='43' ZHXH='1'>提货地点：</DYNRXM>" +
                "<DYNRXM XMXH='44' ZHXH='1'>备注：</DYNRXM>" +
                "<DYNRXM XMXH='45' ZHXH='1'>缴款方式：</DYNRXM>" +
                "<DYNRXM XMXH='46' ZHXH='1'>金额(大写)：</DYNRXM>" +
                "<DYNRXM XMXH='47' ZHXH='1'>金额(小写)：</DYNRXM>" + GetCZPrintData();
        }

        /// <summary>
        /// 获取发票打印的数据格式
        /// </summary>
        /// <returns>打印数据格式</returns>
        public override string GetPrintFormat()
        {
            // The line rows print at Y 44, 48, 52 and 56, one step of 4 apart, with the column
            // captions at Y 40. The columns sit at X 35, 60, 93, 118 and 143. Adding or moving a
            // field means changing both this method and GetPrintData.
            return "<DYGSXM XMXH='13' X='35' Y='44' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='14' X='60' Y='44' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='15' X='93' Y='44' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='16' X='118' Y='44' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='17' X='143' Y='44' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='18' X='35' Y='48' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='19' X='60' Y='48' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='20' X='93' Y='48' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='21' X='118' Y='48' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='22' X='143' Y='48' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='23' X='35' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='24' X='60' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='25' X='93' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='26' X='118' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='27' X='143' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='28' X='35' Y='56' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='29' X='60' Y='56' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='30' X='93' Y='56' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='31' X='118' Y='56' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='32' X='143' Y='56' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='33' X='53' Y='61' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='34' X='53' Y='66' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='35' X='53' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='36' X='53' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
				"<DYGSXM XMXH='37' X='139' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='38' X='35' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='39' X='60' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='40' X='93' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='41' X='118' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='42' X='143' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='43' X='30' Y='61' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='44' X='30' Y='66' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='45' X='30' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                "<DYGSXM XMXH='46' X='30' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
				"<DYGSXM XMXH='47' X='116' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
				GetCZPrintFormat();
        }
        /// <summary>
        /// 取发票上下文数据
        /// </summary>
        /// <param name="fpkpID">发票开票ID</param>
        /// <returns>发票上下文数据</returns>
        public override DataSet GetInvoiceContext(Int64 fpkpID)
        {
            // The "1=0" filter matches no rows. The result gives the table's columns for building
            // new rows without loading existing records.
            DataSet ds = FPManagement.QueryTable(this.tableCode, "1=0");

            // A null result means the query gave nothing, and the caller receives null instead of
            // an empty set.
            if (ds == null)
            {
                // When the query gives null, no row is built and no ID is drawn.
                return null;
            }

            // Assumes the set has at least one table. The new row carries that table's columns but
            // is not part of the table until Rows.Add.
            DataRow dr = ds.Tables[0].NewRow();

		    // Copies the boxes whose names start with "txt0" into this row's columns. The columns
		    // are matched by the rest of each box's name.
		    FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt0");

		    // Every saved line gets its own new ID. All lines share the same FPKPID, which links
		    // them to one invoice.
		    Int64 id = FPManagement.GetNewRowID(this.tableCode);

		    dr["ID"] = id;
		    dr["FPKPID"] = fpkpID;
                
		    ds.Tables[0].Rows.Add(dr);

		    // A line is saved only when its service item is non-empty. A skipped middle line means
		    // the lines after it are stored one position earlier.
		    if (this.txt1FWXM.Text != string.Empty)
		    {
		    	// dr is reused. The previous row is already in the table, so reassigning the
		    	// variable loses nothing.
		    	dr = ds.Tables[0].NewRow();
		    	
		    	FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt1");
		    	
			    // GetNewRowID runs once per saved line, so a four-line invoice draws four IDs from
			    // it.
			    id = FPManagement.GetNewRowID(this.tableCode);
                    
			    dr["ID"] = id;
			    dr["FPKPID"] = fpkpID;
                    
			    ds.Tables[0].Rows.Add(dr);
		    }

		    // Only the item box decides whether the line is saved. A line with an amount but no
		    // item would be dropped, but CheckData rejects that case because a filled amount
		    // demands a filled item.
		    if (this.txt2FWXM.Text != string.Empty)
		    {
		    	dr = ds.Tables[0].NewRow();
		    	
		    	FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt2");
		    	
			    id = FPManagement.GetNewRowID(this.tableCode);
                    
			    dr["ID"] = id;
			    dr["FPKPID"] = fpkpID;
                    
			    ds.Tables[0].Rows.Add(dr);
		    }

		    if (this.txt3FWXM.Text != string.Empty)
		    {
		    	dr = ds.Tables[0].NewRow();
		    	
		    	FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt3");
		    	
			    id = FPManagement.GetNewRowID(this.tableCode);
                    
			    dr["ID"] = id;
			    dr["FPKPID"] = fpkpID;
                    
			    ds.Tables[0].Rows.Add(dr);
		    }
            return ds;
        }
        /// <summary>
        /// 用发票开票ID来获取发票详细数据，并显示到界面
        /// </summary>
        /// <param name="fpkpID">发票开票ID</param>
        public override void ShowFPDetail(Int64 fpkpID)
        {
            // Rows are taken by their position in the result and assigned to txt0 through txt3 in
            // that order. This mirrors the order in which GetInvoiceContext adds them.
            DataSet ds = FPManagement.QueryTable(this.tableCode, "FPKPID=" + fpkpID.ToString());

            // A null query result leaves every box as it is.
            if (ds == null)
            {
                return;
            }

            if (ds.Tables[0].Rows.Count > 0)
            {
                // Only the first four rows are shown, and any further rows are ignored. When fewer
                // rows come back, the higher-numbered lines keep their current text.
                if (ds.Tables[0].Rows[0] != null)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[0], "txt0");
                }

                if (ds.Tables[0].Rows.Count > 1)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[1], "txt1");
                }
                if (ds.Tables[0].Rows.Count > 2)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[2], "txt2");
                }
                if (ds.Tables[0].Rows.Count > 3)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[3], "txt3");
                }
            }
        }
       
        /// <summary>
        /// 得到业务表的名称
        /// </summary>
        /// <returns>业务表的名称</returns>
        public override string GetTableCode()
        {
            // The same table name is used by GetInvoiceContext and ShowFPDetail.
            return tableCode;
        }
        /// <summary>
        /// 文本框改变
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // This handler is wired to every quantity, price and amount box. Editing any one of
            // them recomputes the invoice total.
            if (this.FP_TYPE == FPBillType.New)
            {
                // Amounts are worked out only when FP_TYPE is New; in any other state, quantity
                // and price edits leave the amounts alone and only the total below is refreshed.
                // The cast holds because only TextEdit editors are wired here. Amount editors
                // match no branch, so editing an amount goes straight to the total.
                if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt0SL" ||
                ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt0DJ")
                {
                    // Convert.ToDecimal parses with the current culture and throws on an empty
                    // box, so clearing either the quantity or the price also clears the amount.
                    try
                    {
                        // The amount is quantity times unit price, rounded to two places by "F2".
                        // For example, 3.000 × 12.50 gives 37.50. If either box does not parse,
                        // the catch clears the amount.
                        Decimal amount = Convert.ToDecimal(txt0SL.Text) * Convert.ToDecimal(txt0DJ.Text);
                        // This assignment raises txt0JE's EditValueChanged, which reenters this
                        // handler with txt0JE as sender. That inner call matches no branch and
                        // sums the total, and the outer call then sums it again with the same
                        // values.
                        txt0JE.Text = amount.ToString("F2");
                    }
                    catch
                    {
                        txt0JE.Text = string.Empty;
                    }
                }

                else if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt1SL" ||
                    ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt1DJ")
                {
                    try
                    {
                        Decimal amount = Convert.ToDecimal(txt1SL.Text) * Convert.ToDecimal(txt1DJ.Text);
                        txt1JE.Text = amount.ToString("F2");
                    }
                    catch
                    {
                        txt1JE.Text = string.Empty;
                    }
                }
                else if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt2SL" ||
                    ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt2DJ")
                {
                    try
                    {
                        Decimal amount = Convert.ToDecimal(txt2SL.Text) * Convert.ToDecimal(txt2DJ.Text);
                        txt2JE.Text = amount.ToString("F2");
                    }
                    catch
                    {
                        txt2JE.Text = string.Empty;
                    }
                }
                else if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt3SL" ||
                    ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt3DJ")
                {
                    try
                    {
                        Decimal amount = Convert.ToDecimal(txt3SL.Text) * Convert.ToDecimal(txt3DJ.Text);
                        txt3JE.Text = amount.ToString("F2");
                    }
                    catch
                    {
                        txt3JE.Text = string.Empty;
                    }
                }

            }

            // Line 0's amount must parse, or the whole total is skipped and the total and capital
            // boxes keep their previous text. Lines 1–3 are added only when their amount box is
            // non-empty.
            try
            {
                Decimal m = Convert.ToDecimal(this.txt0JE.Text);
                if (this.txt1JE.Text != string.Empty)
                {
                    m = m + Convert.ToDecimal(this.txt1JE.Text);
                }
                if (this.txt2JE.Text != string.Empty)
                {
                    m = m + Convert.ToDecimal(this.txt2JE.Text);
                }
                if (this.txt3JE.Text != string.Empty)
                {
                    m = m + Convert.ToDecimal(this.txt3JE.Text);
                }
                // The total is written as two-decimal text first and then parsed back. This makes
                // the capital-numeral text match the rounded figure shown in the lower-case total
                // box.
                this.txtFPJE.Text = m.ToString("F2");
                Decimal amountByCapital = Convert.ToDecimal(this.txtFPJE.Text);
                // If producing the capital text throws, the empty catch leaves txtFPJE already
                // updated while txtUPFPJE keeps its previous text.
                this.txtUPFPJE.Text = DecimalToUpper.ToUpper(amountByCapital);
            }
            catch
            { 
            }

        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The component container is disposed only on an explicit dispose, not during
            // finalization.
            if( disposing )
            {
                if ( components != null )
                {
                    components.Dispose();
                }
            }
            // base.Dispose releases the control and, as Windows Forms does for any control, its
            // child controls, so panel1 and everything inside it are released with it.
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtJKFS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label11 = new System.Windows.Forms.Label();
			this.txtTHDD = new System.Windows.Forms.TextBox();
			this.txtBZ = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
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
            this.txt0FWXM = new System.Windows.Forms.TextBox();
            this.txt0DW = new System.Windows.Forms.TextBox();
            this.txt1FWXM = new System.Windows.Forms.TextBox();
            this.txt1DW = new System.Windows.Forms.TextBox();
            this.txt2FWXM = new System.Windows.Forms.TextBox();
            this.txt2DW = new System.Windows.Forms.TextBox();
            this.txt3FWXM = new System.Windows.Forms.TextBox();
            this.txt3DW = new System.Windows.Forms.TextBox();
            this.txt0SL = new DevExpress.XtraEditors.TextEdit();
            this.txt0DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt0JE = new DevExpress.XtraEditors.TextEdit();
            this.txt1SL = new DevExpress.XtraEditors.TextEdit();
            this.txt1DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt1JE = new DevExpress.XtraEditors.TextEdit();
            this.txt2SL = new DevExpress.XtraEditors.TextEdit();
            this.txt2DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt2JE = new DevExpress.XtraEditors.TextEdit();
            this.txt3SL = new DevExpress.XtraEditors.TextEdit();
            this.txt3DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt3JE = new DevExpress.XtraEditors.TextEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3JE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
			this.panel1.Controls.Add(this.txtJKFS);
            this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.txtTHDD);
			this.panel1.Controls.Add(this.txtBZ);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Controls.Add(this.label24);
			this.panel1.Controls.Add(this.label23);
			this.panel1.Controls.Add(this.label22);
			this.panel1.Controls.Add(this.txtFPJE);
			this.panel1.Controls.Add(this.txtUPFPJE);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(657, 240);
            this.panel1.TabIndex = 0;
            // 
            // txtJKFS
            // 
            this.txtJKFS.EditValue = "现金";
            this.txtJKFS.Location = new System.Drawing.Point(96, 188);
            this.txtJKFS.Name = "txtJKFS";
            this.txtJKFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJKFS.Properties.Items.AddRange(new object[] {
            "现金",
            "转帐",
            "其他"});
            this.txtJKFS.Size = new System.Drawing.Size(100, 21);
            this.txtJKFS.TabIndex = 32;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(28, 148);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 23;
            this.label11.Text = "提货地点：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTHDD
            // 
            this.txtTHDD.Location = new System.Drawing.Point(96, 142);
            this.txtTHDD.MaxLength = 40;
            this.txtTHDD.Name = "txtTHDD";
            this.txtTHDD.Size = new System.Drawing.Size(558, 21);
            this.txtTHDD.TabIndex = 30;
            // 
            // txtBZ
            // 
            this.txtBZ.Location = new System.Drawing.Point(96, 166);
            this.txtBZ.MaxLength = 40;
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.Size = new System.Drawing.Size(558, 21);
            this.txtBZ.TabIndex = 31;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(52, 171);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 20;
            this.label14.Text = "备注：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(449, 216);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(89, 12);
            this.label24.TabIndex = 19;
            this.label24.Text = "金额（小写）：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(4, 216);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(89, 12);
            this.label23.TabIndex = 18;
            this.label23.Text = "金额（大写）：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(28, 192);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 17;
            this.label22.Text = "缴款方式：";
            // 
            // txtFPJE
            // 
            this.txtFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtFPJE.Location = new System.Drawing.Point(538, 212);
            this.txtFPJE.Name = "txtFPJE";
            this.txtFPJE.ReadOnly = true;
            this.txtFPJE.Size = new System.Drawing.Size(116, 21);
            this.txtFPJE.TabIndex = 35;
            this.txtFPJE.Text = "0.00";
            this.txtFPJE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUPFPJE
            // 
            this.txtUPFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtUPFPJE.Location = new System.Drawing.Point(96, 212);
            this.txtUPFPJE.Name = "txtUPFPJE";
            this.txtUPFPJE.ReadOnly = true;
            this.txtUPFPJE.Size = new System.Drawing.Size(340, 21);
            this.txtUPFPJE.TabIndex = 34;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 82.38095F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.61905F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.tableLayoutPanel2.Controls.Add(this.label16, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label17, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label18, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label19, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.label15, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt0FWXM, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0DW, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1FWXM, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1DW, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2FWXM, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2DW, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt3FWXM, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt3DW, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt0SL, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0DJ, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0JE, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1SL, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1DJ, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1JE, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2SL, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2DJ, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2JE, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt3SL, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt3DJ, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt3JE, 4, 4);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(651, 137);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(341, 1);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 22);
            this.label16.TabIndex = 0;
            this.label16.Text = "单位";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Location = new System.Drawing.Point(414, 1);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(59, 22);
            this.label17.TabIndex = 1;
            this.label17.Text = "数量";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(480, 1);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(63, 22);
            this.label18.TabIndex = 2;
            this.label18.Text = "单价";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(550, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(97, 22);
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
            this.label15.Size = new System.Drawing.Size(330, 22);
            this.label15.TabIndex = 6;
            this.label15.Text = "服务项目";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0FWXM
            // 
            this.txt0FWXM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0FWXM.Location = new System.Drawing.Point(4, 27);
            this.txt0FWXM.MaxLength = 10;
            this.txt0FWXM.Name = "txt0FWXM";
            this.txt0FWXM.Size = new System.Drawing.Size(330, 21);
            this.txt0FWXM.TabIndex = 10;
            this.txt0FWXM.Text = "管输费";
            // 
            // txt0DW
            // 
            this.txt0DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DW.Location = new System.Drawing.Point(341, 27);
            this.txt0DW.MaxLength = 10;
            this.txt0DW.Name = "txt0DW";
            this.txt0DW.Size = new System.Drawing.Size(66, 21);
            this.txt0DW.TabIndex = 11;
            // 
            // txt1FWXM
            // 
            this.txt1FWXM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1FWXM.Location = new System.Drawing.Point(4, 56);
            this.txt1FWXM.MaxLength = 10;
            this.txt1FWXM.Name = "txt1FWXM";
            this.txt1FWXM.Size = new System.Drawing.Size(330, 21);
            this.txt1FWXM.TabIndex = 15;
            this.txt1FWXM.Text = "管输损耗";
            // 
            // txt1DW
            // 
            this.txt1DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DW.Location = new System.Drawing.Point(341, 56);
            this.txt1DW.MaxLength = 10;
            this.txt1DW.Name = "txt1DW";
            this.txt1DW.Size = new System.Drawing.Size(66, 21);
            this.txt1DW.TabIndex = 16;
            // 
            // txt2FWXM
            // 
            this.txt2FWXM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2FWXM.Location = new System.Drawing.Point(4, 85);
            this.txt2FWXM.MaxLength = 10;
            this.txt2FWXM.Name = "txt2FWXM";
            this.txt2FWXM.Size = new System.Drawing.Size(330, 21);
            this.txt2FWXM.TabIndex = 20;
            // 
            // txt2DW
            // 
            this.txt2DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2DW.Location = new System.Drawing.Point(341, 85);
            this.txt2DW.MaxLength = 10;
            this.txt2DW.Name = "txt2DW";
            this.txt2DW.Size = new System.Drawing.Size(66, 21);
            this.txt2DW.TabIndex = 21;
            // 
            // txt3FWXM
            // 
            this.txt3FWXM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3FWXM.Location = new System.Drawing.Point(4, 114);
            this.txt3FWXM.MaxLength = 10;
            this.txt3FWXM.Name = "txt3FWXM";
            this.txt3FWXM.Size = new System.Drawing.Size(330, 21);
            this.txt3FWXM.TabIndex = 25;
            // 
            // txt3DW
            // 
            this.txt3DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3DW.Location = new System.Drawing.Point(341, 114);
            this.txt3DW.MaxLength = 10;
            this.txt3DW.Name = "txt3DW";
            this.txt3DW.Size = new System.Drawing.Size(66, 21);
            this.txt3DW.TabIndex = 26;
            // 
            // txt0SL
            // 
            this.txt0SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0SL.EditValue = "0.000";
            this.txt0SL.Location = new System.Drawing.Point(414, 27);
            this.txt0SL.Name = "txt0SL";
            this.txt0SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0SL.Properties.Appearance.Options.UseFont = true;
            this.txt0SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0SL.Properties.Mask.EditMask = "#################0.000";
            this.txt0SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0SL.Properties.MaxLength = 16;
            this.txt0SL.Size = new System.Drawing.Size(59, 22);
            this.txt0SL.TabIndex = 12;
            this.txt0SL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt0DJ
            // 
            this.txt0DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DJ.EditValue = "0.00";
            this.txt0DJ.Location = new System.Drawing.Point(480, 27);
            this.txt0DJ.Name = "txt0DJ";
            this.txt0DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0DJ.Properties.Appearance.Options.UseFont = true;
            this.txt0DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0DJ.Properties.Mask.EditMask = "#################0.00";
            this.txt0DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0DJ.Properties.MaxLength = 16;
            this.txt0DJ.Size = new System.Drawing.Size(63, 22);
            this.txt0DJ.TabIndex = 13;
            this.txt0DJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt0JE
            // 
            this.txt0JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0JE.EditValue = "0.00";
            this.txt0JE.Location = new System.Drawing.Point(550, 27);
            this.txt0JE.Name = "txt0JE";
            this.txt0JE.Properties.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txt0JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0JE.Properties.Appearance.Options.UseBackColor = true;
            this.txt0JE.Properties.Appearance.Options.UseFont = true;
            this.txt0JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0JE.Properties.Mask.EditMask = "#################0.00";
            this.txt0JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0JE.Properties.MaxLength = 16;
            this.txt0JE.Size = new System.Drawing.Size(97, 22);
            this.txt0JE.TabIndex = 14;
            this.txt0JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1SL
            // 
            this.txt1SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1SL.EditValue = "0.000";
            this.txt1SL.Location = new System.Drawing.Point(414, 56);
            this.txt1SL.Name = "txt1SL";
            this.txt1SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1SL.Properties.Appearance.Options.UseFont = true;
            this.txt1SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1SL.Properties.Mask.EditMask = "#################0.000";
            this.txt1SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1SL.Properties.MaxLength = 16;
            this.txt1SL.Size = new System.Drawing.Size(59, 22);
            this.txt1SL.TabIndex = 17;
            this.txt1SL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1DJ
            // 
            this.txt1DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DJ.EditValue = "0.00";
            this.txt1DJ.Location = new System.Drawing.Point(480, 56);
            this.txt1DJ.Name = "txt1DJ";
            this.txt1DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1DJ.Properties.Appearance.Options.UseFont = true;
            this.txt1DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1DJ.Properties.Mask.EditMask = "#################0.00";
            this.txt1DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1DJ.Properties.MaxLength = 16;
            this.txt1DJ.Size = new System.Drawing.Size(63, 22);
            this.txt1DJ.TabIndex = 18;
            this.txt1DJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1JE
            // 
            this.txt1JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1JE.EditValue = "0.00";
            this.txt1JE.Location = new System.Drawing.Point(550, 56);
            this.txt1JE.Name = "txt1JE";
            this.txt1JE.Properties.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txt1JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1JE.Properties.Appearance.Options.UseBackColor = true;
            this.txt1JE.Properties.Appearance.Options.UseFont = true;
            this.txt1JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1JE.Properties.Mask.EditMask = "#################0.00";
            this.txt1JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1JE.Properties.MaxLength = 16;
            this.txt1JE.Size = new System.Drawing.Size(97, 22);
            this.txt1JE.TabIndex = 19;
            this.txt1JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt2SL
            // 
            this.txt2SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2SL.Location = new System.Drawing.Point(414, 85);
            this.txt2SL.Name = "txt2SL";
            this.txt2SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt2SL.Properties.Appearance.Options.UseFont = true;
            this.txt2SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2SL.Properties.Mask.EditMask = "#################0.000";
            this.txt2SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2SL.Properties.MaxLength = 16;
            this.txt2SL.Size = new System.Drawing.Size(59, 22);
            this.txt2SL.TabIndex = 22;
            this.txt2SL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt2DJ
            // 
            this.txt2DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2DJ.Location = new System.Drawing.Point(480, 85);
            this.txt2DJ.Name = "txt2DJ";
            this.txt2DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt2DJ.Properties.Appearance.Options.UseFont = true;
            this.txt2DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2DJ.Properties.Mask.EditMask = "#################0.00";
            this.txt2DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2DJ.Properties.MaxLength = 16;
            this.txt2DJ.Size = new System.Drawing.Size(63, 22);
            this.txt2DJ.TabIndex = 23;
            this.txt2DJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt2JE
            // 
            this.txt2JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2JE.Location = new System.Drawing.Point(550, 85);
            this.txt2JE.Name = "txt2JE";
            this.txt2JE.Properties.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txt2JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt2JE.Properties.Appearance.Options.UseBackColor = true;
            this.txt2JE.Properties.Appearance.Options.UseFont = true;
            this.txt2JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2JE.Properties.Mask.EditMask = "#################0.00";
            this.txt2JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2JE.Properties.MaxLength = 16;
            this.txt2JE.Size = new System.Drawing.Size(97, 22);
            this.txt2JE.TabIndex = 24;
            this.txt2JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt3SL
            // 
            this.txt3SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3SL.Location = new System.Drawing.Point(414, 114);
            this.txt3SL.Name = "txt3SL";
            this.txt3SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt3SL.Properties.Appearance.Options.UseFont = true;
            this.txt3SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt3SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt3SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt3SL.Properties.Mask.EditMask = "#################0.000";
            this.txt3SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt3SL.Properties.MaxLength = 16;
            this.txt3SL.Size = new System.Drawing.Size(59, 22);
            this.txt3SL.TabIndex = 27;
            this.txt3SL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt3DJ
            // 
            this.txt3DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3DJ.Location = new System.Drawing.Point(480, 114);
            this.txt3DJ.Name = "txt3DJ";
            this.txt3DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt3DJ.Properties.Appearance.Options.UseFont = true;
            this.txt3DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt3DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt3DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt3DJ.Properties.Mask.EditMask = "#################0.00";
            this.txt3DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt3DJ.Properties.MaxLength = 16;
            this.txt3DJ.Size = new System.Drawing.Size(63, 22);
            this.txt3DJ.TabIndex = 28;
            this.txt3DJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt3JE
            // 
            this.txt3JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3JE.Location = new System.Drawing.Point(550, 114);
            this.txt3JE.Name = "txt3JE";
            this.txt3JE.Properties.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txt3JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt3JE.Properties.Appearance.Options.UseBackColor = true;
            this.txt3JE.Properties.Appearance.Options.UseFont = true;
            this.txt3JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt3JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt3JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt3JE.Properties.Mask.EditMask = "#################0.00";
            this.txt3JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt3JE.Properties.MaxLength = 16;
            this.txt3JE.Size = new System.Drawing.Size(97, 22);
            this.txt3JE.TabIndex = 29;
            this.txt3JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // UcGDYS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel1);
            this.Name = "UcGDYS";
            this.Size = new System.Drawing.Size(657, 240);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3JE.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
   }
}
